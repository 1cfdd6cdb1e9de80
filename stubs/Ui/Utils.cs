// Stand-in for DevExpress Utils and LookAndFeel (not served by any registry): only the members GestioneMezziDX calls.
// Image setters accept null: the program ships no image streams.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils {
    /// <summary>The serialized images of an ImageCollection, as resources hand them over.</summary>
    public class ImageCollectionStreamer {
        public ImageCollectionStreamer(params Image[] images) { Images = images; }
        public Image[] Images { get; }
    }
    /// <summary>The images, used by position; the designer's names for them are not read by anything.</summary>
    public class Images : List<Image> { public void SetKeyName(int index, string name) { } }
    public class ImageCollection : Component, ISupportInitialize {
        public void BeginInit() { } public void EndInit() { }
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public Images Images { get; } = new Images();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionStreamer ImageStream {
            get => new ImageCollectionStreamer(Images.ToArray());
            set { Images.Clear(); if (value?.Images != null) Images.AddRange(value.Images); }
        }
        /// <summary>The image at index in an ImageCollection or SharedImageCollection; null when none.</summary>
        internal static Image ImageAt(object images, int index) {
            var c = images as ImageCollection ?? (images as SharedImageCollection)?.ImageSource;
            return c != null && index >= 0 && index < c.Images.Count ? c.Images[index] : null;
        }
    }
    public class SharedImageCollection : Component, ISupportInitialize {
        public void BeginInit() { } public void EndInit() { }
        public SharedImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollection ImageSource { get; } = new ImageCollection();
        public Control ParentControl { get; set; }
    }
}

namespace DevExpress.LookAndFeel {
    public class UserLookAndFeel {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.Utils.Animation { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Menu { internal static class NamespaceMarker { } }
namespace DevExpress.XtraNavBar { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPivotGrid { internal static class NamespaceMarker { } }
namespace DevExpress.XtraScheduler { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTabbedMdi { internal static class NamespaceMarker { } }

// Stand-in for DevExpress XPO (not served by any registry): only the members GestioneMezziDX calls.
// XPQuery runs LINQ to objects over the session's stored objects. Predicates are rewritten to the store's
// three-valued logic: a member read through a null reference is unknown (the row does not match), and an
// unset DateTime (MinValue, stored as no value) is null, so "date == null" asks whether it is unset.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.RegularExpressions;
using DevExpress.Data.Filtering;

namespace DevExpress.Data.Filtering
{
    public class CriteriaOperator
    {
        internal readonly Func<object, bool> Fit;
        internal CriteriaOperator(Func<object, bool> fit) { Fit = fit; }
        /// <summary>Only the form "member = value" (value a literal, 'text' or ?).</summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            // Only a single "member = value" comparison is accepted, and anything else throws
            // NotSupportedException. DevExpress Parse reads the full criteria language, with
            // operators, functions, grouping and several parameters.
            var m = Regex.Match(criteria, @"^\s*\[?(\w+)\]?\s*=\s*(.+?)\s*$");
            if (!m.Success) throw new NotSupportedException("Criteria not supported: " + criteria);
            string name = m.Groups[1].Value, v = m.Groups[2].Value;
            string text = Convert.ToString(v == "?" ? parameters[0] : v.Trim('\''), CultureInfo.InvariantCulture);
            // A match compares the invariant-culture text of the property value with the literal's
            // text, so a property of any type matches when its text is equal. DevExpress compares
            // typed values under its own comparison rules.
            return new CriteriaOperator(o => Convert.ToString(o.GetType().GetProperty(name).GetValue(o, null), CultureInfo.InvariantCulture) == text);
        }
    }
}

namespace DevExpress.Xpo
{
    internal interface IXPQueryRoot { IQueryable Source(); }

    public class XPQuery<T> : IOrderedQueryable<T>, IQueryProvider, IXPQueryRoot
    {
        readonly Session session;
        readonly Expression expression;
        readonly bool inTransaction;
        public XPQuery(Session session) { this.session = session; expression = Expression.Constant(this); }
        XPQuery(Session session, bool inTransaction) : this(session) { this.inTransaction = inTransaction; }
        internal XPQuery(Session session, Expression expression) { this.session = session; this.expression = expression; }

        public static CriteriaOperator TransformExpression(Session session, Expression<Func<T, bool>> expression)
        {
            // The predicate is compiled into a delegate that runs in memory over the loaded
            // objects. DevExpress instead turns the expression into a criteria tree that the data
            // store evaluates.
            var f = (Func<T, bool>)NullSafe.Rewrite(expression).Compile();
            return new CriteriaOperator(o => f((T)o));
        }
        /// <summary>The same query, also over the objects this session has created and not yet committed.</summary>
        public XPQuery<T> InTransaction() { return new XPQuery<T>(session, true); }
        IQueryable IXPQueryRoot.Source()
        {
            var all = session.LoadAll(typeof(T));
            if (inTransaction) all.AddRange(session.NewObjects(typeof(T)));
            return all.Cast<T>().ToList().AsQueryable();
        }
        static Expression Prepare(Expression e) { return new Rewriter().Visit(e); }

        public Type ElementType { get { return typeof(T); } }
        public Expression Expression { get { return expression; } }
        public IQueryProvider Provider { get { return this; } }
        public IEnumerator<T> GetEnumerator() { return ((IEnumerable<T>)new EnumerableQuery<T>(Prepare(expression))).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        public IQueryable<TElement> CreateQuery<TElement>(Expression e) { return new XPQuery<TElement>(session, e); }
        public IQueryable CreateQuery(Expression e)
        {
            var t = e.Type.GetInterfaces().Concat(new[] { e.Type }).First(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IQueryable<>)).GetGenericArguments()[0];
            return (IQueryable)Activator.CreateInstance(typeof(XPQuery<>).MakeGenericType(t), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { session, e }, null);
        }
        public TResult Execute<TResult>(Expression e) { return ((IQueryProvider)new EnumerableQuery<T>(new T[0])).Execute<TResult>(Prepare(e)); }
        public object Execute(Expression e) { return ((IQueryProvider)new EnumerableQuery<T>(new T[0])).Execute(Prepare(e)); }

        /// <summary>Swaps the query root for the stored objects and makes the predicates null-safe.</summary>
        sealed class Rewriter : ExpressionVisitor
        {
            protected override Expression VisitConstant(ConstantExpression node)
            {
                var root = node.Value as IXPQueryRoot;
                return root == null ? node : Expression.Constant(root.Source(), typeof(IQueryable<>).MakeGenericType(((IQueryable)root).ElementType));
            }
            protected override Expression VisitUnary(UnaryExpression node)
            {
                var l = node.Operand as LambdaExpression;
                if (node.NodeType == ExpressionType.Quote && l != null && l.ReturnType == typeof(bool) && l.Parameters.Count == 1)
                    return Expression.Quote(NullSafe.Rewrite(l));
                return base.VisitUnary(node);
            }
        }
    }

    internal static class NullSafe
    {
        static Type Lift(Type t) { return t.IsValueType && Nullable.GetUnderlyingType(t) == null ? typeof(Nullable<>).MakeGenericType(t) : t; }
        static Expression Lifted(Expression e) { return e.Type == Lift(e.Type) ? e : Expression.Convert(e, Lift(e.Type)); }
        static Expression Null(Type t) { return Expression.Constant(null, t); }
        static Expression IsNull(Expression e) { return Expression.Equal(e, Null(e.Type)); }
        static Expression Unlift(Expression e, Type t) { return e.Type == t ? e : Expression.Convert(e, t); }
        static bool IsNullLiteral(Expression e)
        {
            while (e.NodeType == ExpressionType.Convert) e = ((UnaryExpression)e).Operand;
            var c = e as ConstantExpression;
            return (c != null && c.Value == null) || (e is DefaultExpression && Lift(e.Type) == e.Type);
        }

        /// <summary>x => body becomes x => L(body) == true, L giving null for "unknown".</summary>
        public static LambdaExpression Rewrite(LambdaExpression l)
        {
            Expression body = Expression.Equal(L(l.Body), Expression.Constant(true, typeof(bool?)));
            body = Expression.TryCatch(body, Expression.Catch(typeof(NullReferenceException), Expression.Constant(false)));
            return Expression.Lambda(l.Type, body, l.Parameters);
        }
        /// <summary>Evaluates a lifted value once: null gives null of type rt, otherwise f(value).</summary>
        static Expression Guard(Expression lifted, Type rt, Func<Expression, Expression> f)
        {
            var t = Expression.Variable(lifted.Type);
            return Expression.Block(rt, new[] { t }, Expression.Assign(t, lifted), Expression.Condition(IsNull(t), Null(rt), f(t), rt));
        }
        /// <summary>Only a stored member (read from the row) is unset at MinValue; a value the caller passes stays as it is.</summary>
        static Expression Member(Expression e, Expression original)
        {
            while (original is MemberExpression) original = ((MemberExpression)original).Expression;
            if (e.Type != typeof(DateTime) || !(original is ParameterExpression)) return Lifted(e);
            var t = Expression.Variable(typeof(DateTime));
            return Expression.Block(typeof(DateTime?), new[] { t }, Expression.Assign(t, e),
                Expression.Condition(Expression.Equal(t, Expression.Constant(DateTime.MinValue)), Null(typeof(DateTime?)), Expression.Convert(t, typeof(DateTime?))));
        }
        static Expression L(Expression e)
        {
            var m = e as MemberExpression;
            if (m != null)
                return m.Expression == null ? Member(m, m) : Guard(L(m.Expression), Lift(m.Type), t => Member(Expression.MakeMemberAccess(Unlift(t, m.Expression.Type), m.Member), m));
            var u = e as UnaryExpression;
            if (u != null && (u.NodeType == ExpressionType.Convert || u.NodeType == ExpressionType.ConvertChecked))
            {
                var op = L(u.Operand);
                return op.Type == Lift(u.Type) ? op : Expression.Convert(op, Lift(u.Type));
            }
            if (u != null && u.NodeType == ExpressionType.Not) return Expression.Not(L(u.Operand));
            var b = e as BinaryExpression;
            if (b != null && b.NodeType == ExpressionType.AndAlso) return Expression.AndAlso(L(b.Left), L(b.Right));
            if (b != null && b.NodeType == ExpressionType.OrElse) return Expression.OrElse(L(b.Left), L(b.Right));
            if (b != null && (b.NodeType == ExpressionType.Equal || b.NodeType == ExpressionType.NotEqual) && (IsNullLiteral(b.Left) || IsNullLiteral(b.Right)))
            {
                Expression test = IsNull(L(IsNullLiteral(b.Left) ? b.Right : b.Left));
                return Expression.Convert(b.NodeType == ExpressionType.Equal ? test : Expression.Not(test), typeof(bool?));
            }
            if (b != null && b.NodeType != ExpressionType.Coalesce && b.NodeType != ExpressionType.ArrayIndex)
                return Guard(L(b.Left), Lift(b.Type), x => Guard(L(b.Right), Lift(b.Type), y =>
                    Lifted(Expression.MakeBinary(b.NodeType, Unlift(x, b.Left.Type), Unlift(y, b.Right.Type), b.IsLiftedToNull, b.Method))));
            var mc = e as MethodCallExpression;
            if (mc != null)
            {
                var parts = new List<Expression>();
                if (mc.Object != null) parts.Add(mc.Object);
                parts.AddRange(mc.Arguments);
                return Call(mc, parts, 0, new List<Expression>());
            }
            return Lifted(e);
        }
        /// <summary>The call is unknown when its instance or a value-type argument is unknown.</summary>
        static Expression Call(MethodCallExpression mc, List<Expression> parts, int i, List<Expression> values)
        {
            if (i == parts.Count)
                return Lifted(mc.Object == null ? Expression.Call(mc.Method, values) : Expression.Call(values[0], mc.Method, values.Skip(1)));
            var p = parts[i];
            if (p is LambdaExpression || p.NodeType == ExpressionType.Quote) return Call(mc, parts, i + 1, values.Concat(new[] { p }).ToList());
            bool guard = (i == 0 && mc.Object != null) || Lift(p.Type) != p.Type;
            if (!guard) return Call(mc, parts, i + 1, values.Concat(new[] { Unlift(L(p), p.Type) }).ToList());
            return Guard(L(p), Lift(mc.Type), v => Call(mc, parts, i + 1, values.Concat(new[] { Unlift(v, p.Type) }).ToList()));
        }
    }
}

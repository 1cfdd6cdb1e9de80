namespace GestioneMezziDX.forms
{
    /// <summary>
    /// The list a GridForm shows (named on the command line at start).
    /// </summary>
    public enum TipoGiglia
    {
        Categoria, Conducente, TipoScadenza, SottoCategoria, Cantiere, Mezzo, MezzoDismesso, MezzoDPI, Proprietario, Ricambio,
        ControlliScadenza, Scadenza, Manutezione, Notifica, ScadenzaMezzo, Utente, CategoriaAmministrativa, MotivoDismissione,
        Noleggio, SocietaNoleggio
    }

    /// <summary>
    /// User levels: the values are TbLivelloUtente ids. Levels 2, 3 and 4 see the deadlines of type 1, 2 and 3.
    /// </summary>
    public enum LivelloUtenteEnum
    {
        Amministratore = 1, Amministrazione = 2, Officina = 3, Sicurezza = 4
    }
}

namespace FreeMultiPosteTV.LigneDeCommande
{
    /// <summary>
    /// The command line parser under the name the older files call (LigneDeCommande.Parser).
    /// </summary>
    public class Parser : FreeMultiPosteTV.Parser
    {
    }
}

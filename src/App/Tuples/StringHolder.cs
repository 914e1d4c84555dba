namespace App.Tuples
{
    internal static class StringHolder
    {
        /// <summary>
        /// It is neither const nor readonly, so any code in the assembly can reassign this text.
        /// </summary>
        internal static string text = "Nenhum arquivo de retorno do MFE foi encontrado na pasta de saída.";
    }
}

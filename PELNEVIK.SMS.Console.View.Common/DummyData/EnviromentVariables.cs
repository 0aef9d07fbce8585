namespace PELNEVIK.SMS.Console.View.Common.DummyData
{
    public static class EnviromentVariables
    {
        /// <summary>
        /// Name of the form (dialog) the user works in now.
        /// </summary>
        public static string ActiveFormName { get; set; }
    }
}

namespace dabirkhaneh
{
    /// <summary>
    /// The report criteria: the search forms write them before opening a report window, which
    /// reads them. An empty string means no filter.
    /// </summary>
    public class Class1
    {
        public static string date1 = "";
        public static string date2 = "";
        public static string subject = "";
        public static string receiver = "";
        public static string number = "";
    }
}

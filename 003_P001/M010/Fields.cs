namespace P001.M010
{
    /// <summary>One mapping of a popup editor: First = bound column / ValueList key, Second = column of the picked row.</summary>
    public class Fields
    {
        public string First { get; set; }
        public string Second { get; set; }

        public Fields(string first, string second)
        {
            First = first;
            Second = second;
        }
    }
}

namespace P001
{
    /// <summary>The advanced-query dialog base under the name six dialogs use; it is P100.M015.F001, so the report centre's cast and Storage hold.</summary>
    public class F001 : P100.M015.F001
    {
    }
}

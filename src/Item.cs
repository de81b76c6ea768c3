namespace TOTK_SaveGame_Editor.Data
{
    /// <summary>
    /// One row of a lookup table: the game's internal identifier and the label shown for it.
    /// </summary>
    public class Item
    {
        public string Identifier { get; }
        public string Label { get; }

        public Item(string identifier, string label)
        {
            Identifier = identifier;
            Label = label;
        }
    }
}

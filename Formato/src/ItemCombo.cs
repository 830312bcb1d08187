namespace Formato.General
{
    public class ItemCombo
    {
        public string Text { get; set; }
        public int Value { get; set; }
        public string ValueStr { get; set; }

        /// <summary>
        /// List controls display an item's ToString, so this shows Text.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    }
}

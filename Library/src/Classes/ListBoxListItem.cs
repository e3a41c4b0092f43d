/*
 * Pairs a display text with an integer value; ToString returns the text, so a list control shows
 * Text.
 */
namespace Library.Classes
{
    internal class ListboxListItem
    {
        public int Value;
        public string Text;
        public ListboxListItem(string text, int value)
        {
            Value = value;
            Text = text;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}

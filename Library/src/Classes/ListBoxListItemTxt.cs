/*
 * Same pairing as the integer list item but with a string value; ToString returns Text for
 * display.
 */
namespace Library.Classes
{
    internal class ListboxListItemTxt
    {
        public string Value;
        public string Text;
        public ListboxListItemTxt(string text, string value)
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

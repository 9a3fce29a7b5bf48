/*
 * Carries one text string, which is null until it is assigned.
 */
namespace Obsalin
{
    public class JsonPhone
    {
        private string _text;
        public string text
        {
            get{ return this._text; }
            set{ this._text = value; }
        }
    }
}

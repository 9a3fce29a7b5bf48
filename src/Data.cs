/*
 * Plain data holders with string properties and no behavior. Every value stays null until a caller
 * sets it.
 */
namespace Obsalin
{
    /// <summary>
    /// Four string fields, each read and written through a property with the same name in lower
    /// case.
    /// </summary>
    public class RequestPost
    {
        private string _url;
        private string _id;
        private string _text;
        private string _type;
        public string url
        {
            get{ return this._url; }
            set{ this._url = value; }
        }
        public string id
        {
            get{ return this._id; }
            set{ this._id = value; }
        }
        public string text
        {
            get{ return this._text; }
            set{ this._text = value; }
        }
        public string type
        {
            get{ return this._type; }
            set{ this._type = value; }
        }
    }
    /// <summary>
    /// Groups a name, a url and a location string for a single entry.
    /// </summary>
    public class DataList
    {
        private string _name;
        private string _url;
        private string _location;
        public string Name
        {
            get{ return this._name; }
            set{ this._name = value; }
        }
        public string Url
        {
            get{ return this._url; }
            set{ this._url = value; }
        }
        public string Location
        {
            get{ return this._location; }
            set{ this._location = value; }
        }
    }
}

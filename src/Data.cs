namespace Obsalin
{
    public class RequestPost
    {
        private string pa;
        private string pb;
        private string pc;
        private string pd;
        public string url
        {
            get{ return this.pa; }
            set{ this.pa = value; }
        }
        public string id
        {
            get{ return this.pb; }
            set{ this.pb = value; }
        }
        public string text
        {
            get{ return this.pc; }
            set{ this.pc = value; }
        }
        public string type
        {
            get{ return this.pd; }
            set{ this.pd = value; }
        }
    }
    public class DataList
    {
        private string pe;
        private string pf;
        private string pg;
        public string Name
        {
            get{ return this.pe; }
            set{ this.pe = value; }
        }
        public string Url
        {
            get{ return this.pf; }
            set{ this.pf = value; }
        }
        public string Location
        {
            get{ return this.pg; }
            set{ this.pg = value; }
        }
    }
}

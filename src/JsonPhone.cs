namespace Obsalin
{
    public class JsonPhone
    {
        private string ph;
        public string text
        {
            get{ return this.ph; }
            set{ this.ph = value; }
        }
    }
}

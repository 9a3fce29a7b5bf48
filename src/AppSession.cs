using System;
using System.Collections.Generic;


namespace Obsalin
{
    public class AppSession
    {


        private string pi;
        private string pj;
        private string pk;
        private string pl;
        private string pm;
        private int pn;
        private bool po;
        private bool pp;
        private int pq;
        private int pr;
        private bool ps;
        private bool pt;
        private AppSettings pu;
        private List<LeadTarget> pv;
        private List<Lead> pw;
        private List<Log> px;
        private List<string> py;
        private List<string> pz;
        private int qa;
        private int qb;
        private int qc;
        private DateTime qd;
        public string Code
        {
            get{ return this.pi; }
            set{ this.pi = value; }
        }
        public string Name
        {
            get{ return this.pj; }
            set{ this.pj = value; }
        }
        public string LastProcess
        {
            get{ return this.pk; }
            set{ this.pk = value; }
        }
        public string SearchKeyword
        {
            get{ return this.pl; }
            set{ this.pl = value; }
        }
        public string Category
        {
            get{ return this.pm; }
            set{ this.pm = value; }
        }
        public int TargetLimit
        {
            get{ return this.pn; }
            set{ this.pn = value; }
        }
        public bool IsDebug
        {
            get{ return this.po; }
            set{ this.po = value; }
        }
        public bool IsLoadImage
        {
            get{ return this.pp; }
            set{ this.pp = value; }
        }
        public int Page
        {
            get{ return this.pq; }
            set{ this.pq = value; }
        }
        public int ScrollKe
        {
            get{ return this.pr; }
            set{ this.pr = value; }
        }
        public bool IsProcessing
        {
            get{ return this.ps; }
            set{ this.ps = value; }
        }
        public bool IsStopScroll
        {
            get{ return this.pt; }
            set{ this.pt = value; }
        }
        public AppSettings Cfg
        {
            get{ return this.pu; }
            set{ this.pu = value; }
        }
        public List<LeadTarget> Targets
        {
            get{ return this.pv; }
            set{ this.pv = value; }
        }
        public List<Lead> Results
        {
            get{ return this.pw; }
            set{ this.pw = value; }
        }
        public List<Log> Logs
        {
            get{ return this.px; }
            set{ this.px = value; }
        }
        public List<string> ListIds
        {
            get{ return this.py; }
            set{ this.py = value; }
        }
        public List<string> ListIdsStr
        {
            get{ return this.pz; }
            set{ this.pz = value; }
        }
        public int JmlInsert
        {
            get{ return this.qa; }
            set{ this.qa = value; }
        }
        public int JmlUpdate
        {
            get{ return this.qb; }
            set{ this.qb = value; }
        }
        public int JmlIgnored
        {
            get{ return this.qc; }
            set{ this.qc = value; }
        }
        public DateTime LastUpdate
        {
            get{ return this.qd; }
            set{ this.qd = value; }
        }
        public AppSession(string code, string name, AppSettings cfg)
        {
            this.Code = code;
            this.Name = name;
            this.LastProcess = "";
            this.SearchKeyword = "";
            this.Category = global::Module1.SERT("", 652472480);
            this.TargetLimit = 10;
            this.IsDebug = false;
            this.IsLoadImage = false;
            this.Page = 1;
            this.ScrollKe = 1;
            this.IsProcessing = false;
            this.IsStopScroll = false;
            this.Cfg = cfg;
            this.Targets = new List<LeadTarget>();
            this.Results = new List<Lead>();
            this.Logs = new List<Log>();
            this.ListIds = new List<string>();
            this.ListIdsStr = new List<string>();
            this.JmlInsert = 0;
            this.JmlUpdate = 0;
            this.JmlIgnored = 0;
            this.LastUpdate = DateTime.UtcNow;
        }
        public void SetData(List<Lead> results, List<Log> logs)
        {
            this.Results = results;
            this.Logs = logs;
            this.LastUpdate = DateTime.UtcNow;
        }
    }
}

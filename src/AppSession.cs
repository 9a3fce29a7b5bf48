/*
 * Holds the state of one working session: its search inputs, paging and scroll position, run
 * flags, and the targets, results, logs and id lists it builds up, plus insert, update and ignored
 * counters. The constructor sets every member to a starting value. Later, callers read and write
 * the members through plain properties. SetData swaps in new result and log lists and refreshes
 * LastUpdate. Nothing in the class checks or limits the values it is given.
 */
using System;
using System.Collections.Generic;


namespace Obsalin
{
    public class AppSession
    {


        /// <summary>
        /// Code and Name are copied from the constructor arguments as given, with no check, so a
        /// null or empty value is stored unchanged.
        /// </summary>
        private string _code;
        private string _name;
        private string _lastProcess;
        private string _searchKeyword;
        private string _category;
        /// <summary>
        /// Starts at 10 in the constructor; nothing in this class enforces that limit.
        /// </summary>
        private int _targetLimit;
        private bool _isDebug;
        private bool _isLoadImage;
        /// <summary>
        /// Page and ScrollKe both start at 1, so they count from one rather than zero.
        /// </summary>
        private int _page;
        private int _scrollKe;
        /// <summary>
        /// Both flags start false; only callers set them, through the properties.
        /// </summary>
        private bool _isProcessing;
        private bool _isStopScroll;
        private AppSettings _cfg;
        /// <summary>
        /// The constructor creates each of these lists empty, so they are non-null until a setter
        /// or SetData assigns something else. The setters accept null.
        /// </summary>
        private List<LeadTarget> _targets;
        private List<Lead> _results;
        private List<Log> _logs;
        private List<string> _listIds;
        private List<string> _listIdsStr;
        /// <summary>
        /// These counters start at 0, and this class never changes them after construction; callers
        /// are responsible for raising them.
        /// </summary>
        private int _jmlInsert;
        private int _jmlUpdate;
        private int _jmlIgnored;
        /// <summary>
        /// Set with DateTime.UtcNow at construction and on each SetData call, so it is in UTC, not
        /// local time.
        /// </summary>
        private DateTime _lastUpdate;
        public string Code
        {
            get{ return this._code; }
            set{ this._code = value; }
        }
        public string Name
        {
            get{ return this._name; }
            set{ this._name = value; }
        }
        public string LastProcess
        {
            get{ return this._lastProcess; }
            set{ this._lastProcess = value; }
        }
        public string SearchKeyword
        {
            get{ return this._searchKeyword; }
            set{ this._searchKeyword = value; }
        }
        public string Category
        {
            get{ return this._category; }
            set{ this._category = value; }
        }
        public int TargetLimit
        {
            get{ return this._targetLimit; }
            set{ this._targetLimit = value; }
        }
        public bool IsDebug
        {
            get{ return this._isDebug; }
            set{ this._isDebug = value; }
        }
        public bool IsLoadImage
        {
            get{ return this._isLoadImage; }
            set{ this._isLoadImage = value; }
        }
        public int Page
        {
            get{ return this._page; }
            set{ this._page = value; }
        }
        public int ScrollKe
        {
            get{ return this._scrollKe; }
            set{ this._scrollKe = value; }
        }
        public bool IsProcessing
        {
            get{ return this._isProcessing; }
            set{ this._isProcessing = value; }
        }
        public bool IsStopScroll
        {
            get{ return this._isStopScroll; }
            set{ this._isStopScroll = value; }
        }
        public AppSettings Cfg
        {
            get{ return this._cfg; }
            set{ this._cfg = value; }
        }
        public List<LeadTarget> Targets
        {
            get{ return this._targets; }
            set{ this._targets = value; }
        }
        public List<Lead> Results
        {
            get{ return this._results; }
            set{ this._results = value; }
        }
        public List<Log> Logs
        {
            get{ return this._logs; }
            set{ this._logs = value; }
        }
        public List<string> ListIds
        {
            get{ return this._listIds; }
            set{ this._listIds = value; }
        }
        public List<string> ListIdsStr
        {
            get{ return this._listIdsStr; }
            set{ this._listIdsStr = value; }
        }
        public int JmlInsert
        {
            get{ return this._jmlInsert; }
            set{ this._jmlInsert = value; }
        }
        public int JmlUpdate
        {
            get{ return this._jmlUpdate; }
            set{ this._jmlUpdate = value; }
        }
        public int JmlIgnored
        {
            get{ return this._jmlIgnored; }
            set{ this._jmlIgnored = value; }
        }
        public DateTime LastUpdate
        {
            get{ return this._lastUpdate; }
            set{ this._lastUpdate = value; }
        }
        /// <summary>
        /// After this runs, only cfg, code and name depend on the caller; every other member gets a
        /// fixed default. For example, a new session has TargetLimit 10, Page 1 and three counters
        /// at 0.
        /// </summary>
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
        /// <summary>
        /// Stores the list references it is given without copying them, so later changes the caller
        /// makes to those lists show up in the session. Null arguments are stored as they are. Only
        /// LastUpdate changes besides the two lists.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            this.Results = results;
            this.Logs = logs;
            this.LastUpdate = DateTime.UtcNow;
        }
    }
}

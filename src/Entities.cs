using System;

namespace Obsalin
{
    /// <summary>
    /// A seller kept as a lead, built from the seller's profile.
    /// </summary>
    public class Lead
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public string Image { get; set; }
        public string Location { get; set; }
        public string Url { get; set; }
    }

    /// <summary>
    /// A seller found on a listing page, whose profile is still to be fetched until HasDetail.
    /// </summary>
    public class LeadTarget
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public string Location { get; set; }
        public bool HasDetail { get; set; }
    }

    public class Log
    {
        public DateTime Date { get; set; } = DateTime.Now;
        public string Message { get; set; }
    }
}

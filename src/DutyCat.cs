namespace TELRAREX
{
    /// <summary>
    /// One row of the tariff workbook: its code split into five two-digit pairs, its rates, and
    /// the names of the parent codes found for it.
    /// </summary>
    public class DutyCat
    {
        public string HSCode { get; set; }
        public string HSCode1 { get; set; }
        public string HSCode2 { get; set; }
        public string HSCode3 { get; set; }
        public string HSCode4 { get; set; }
        public string HSCode5 { get; set; }
        public string Description { get; set; }
        public string CategoryName { get; set; }
        public string ChapterName { get; set; }
        public string HeadingName { get; set; }
        public string SubHeadingName { get; set; }
        public string FirstCategoryName { get; set; }
        public decimal Duty { get; set; }
        public decimal AddStamp { get; set; }
        public decimal GCT { get; set; }
        public decimal ENV { get; set; }
    }
}

namespace ZenneVel.MyUserControl
{
    /// <summary>
    /// Range of the modified date (the column the table's additional information names md_date).
    /// </summary>
    public class MdDate_Control : DateRange_Control_Base
    {
        public MdDate_Control() : base("Modified Date") { }
    }
}

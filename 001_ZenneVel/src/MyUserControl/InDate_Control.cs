namespace ZenneVel.MyUserControl
{
    /// <summary>
    /// Range of the input date (the column the table's additional information names input_date).
    /// </summary>
    public class InDate_Control : DateRange_Control_Base
    {
        public InDate_Control() : base("Input Date") { }
    }
}

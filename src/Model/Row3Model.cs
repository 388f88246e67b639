/*
 * Third lap line: five integer columns, parsed in property order.
 */
namespace CycleComputer.Model
{
    public class Row3Model
    {
        public int Extra1 { get; set; }
        public int Extra2 { get; set; }
        public int Extra3 { get; set; }
        public int Ascent { get; set; }
        public int Distance { get; set; }
    }
}

/*
 * One lap read from five consecutive lines, one per row model. The constructor creates all five
 * rows so the mapper can write into them straight away.
 */
namespace CycleComputer.Model
{
    public class LapTimeModel
    {
        public LapTimeModel()
        {
            Row1 = new Row1Model();
            Row2 = new Row2Model();
            Row3 = new Row3Model();
            Row4 = new Row4Model();
            Row5 = new Row5Model();
        }

        public Row1Model Row1 { get; set; }
        public Row2Model Row2 { get; set; }
        public Row3Model Row3 { get; set; }
        public Row4Model Row4 { get; set; }
        public Row5Model Row5 { get; set; }
    }
}

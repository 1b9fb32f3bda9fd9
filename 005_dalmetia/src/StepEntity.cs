/*
 * Holds one step's order, name and description; StepViewer draws the name and description and
 * checks whether any order equals 1.
 */
namespace dalmetia
{
    public class StepEntity
    {
        public int StepOrder { get; set; }

        public string StepName { get; set; }

        public string StepDesc { get; set; }

        public StepEntity(int stepOrder, string stepName, string stepDesc)
        {
            this.StepName = stepName;
            this.StepOrder = stepOrder;
            this.StepDesc = stepDesc;
        }
    }
}

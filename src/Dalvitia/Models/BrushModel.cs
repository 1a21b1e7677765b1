/*
 * Carries four settable float values with no logic or checks of its own.
 */
namespace Dalvitia.Models
{
    public class BrushModel
    {
        public float colorx { get; set; }
        public float colory { get; set; }
        public float colorw { get; set; }
        public float colorh { get; set; }
    }
}

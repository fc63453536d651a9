/*
 * Holds one chart item: a nullable value, a label and a theme color.
 */
namespace Gallelin.Components.Models
{
    public class PieData
    {
        public double? Data { get; set; }
        public string Name { get; set; } = string.Empty;
        public Enums.KTColor Color { get; set; } = Enums.KTColor.Primary;
    }
}

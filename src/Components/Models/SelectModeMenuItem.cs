namespace Gallelin.Components.Models
{
    public class SelectModeMenuItem
    {
        /// <summary>
        /// Mode
        /// </summary>
        public string? Mode { get; set; }

        /// <summary>
        /// Title
        /// </summary>
        public string? Title { get; set; }

        /// <summary>
        /// SVG Icon
        /// </summary>
        public string? SVGIcon { get; set; }
    }
}

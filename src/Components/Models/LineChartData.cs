using Gallelin.Enums;
using System.Collections.Generic;

#region Namespace

namespace Gallelin.Components.Models
{
    /// <summary>
    /// Linechart Data
    /// </summary>
    public class LineChartData
    {
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Color
        /// </summary>
        public KTColor Color { get; set; } = KTColor.Primary;

        /// <summary>
        /// Data
        /// </summary>
        public List<decimal?> Data { get; set; } = new List<decimal?>();
    }
}

#endregion

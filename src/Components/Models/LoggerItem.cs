using Gallelin.Enums;
using System;

namespace Gallelin.Components.Models
{
    public class LoggerItem
    {
        /// <summary>
        /// Badge Color
        /// </summary>
        public BadgeColor BadgeColor { get; set; }

        /// <summary>
        /// Badge Text
        /// </summary>
        public string? BadgeText { get; set; }

        /// <summary>
        /// Message
        /// </summary>
        public string? Message { get; set; }

        /// <summary>
        /// Date and Time
        /// </summary>
        public DateTime? Date { get; set; }
    }
}

/*
 * Extension methods the components call: finding concrete subclasses in an assembly, picking a
 * stable colour and initials for a name, humanizing dates, reading properties by name, and the
 * casing and enum-text helpers used when columns and options are sent to the page.
 */
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.Json;
using Gallelin.Extensions;

namespace Common.Libs.Extensions
{
    public static class Extensions
    {
        public static IEnumerable<Type> GetClassesBySubclassType(this Assembly assembly, Type baseType)
        {
            return assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && t.IsSubclassOf(baseType));
        }

        /// <summary>
        /// The same text always picks the same entry, so a user keeps one colour.
        /// </summary>
        public static string GetColor(this string text, string[] colors)
        {
            var sum = (text ?? string.Empty).Sum(c => (int)c);
            return colors[sum % colors.Length];
        }

        public static string GetDoubleLetterSignature(this string text)
        {
            var words = (text ?? string.Empty).Split(' ', StringSplitOptions.RemoveEmptyEntries);
            return string.Concat(words.Take(2).Select(w => char.ToUpper(w[0])));
        }

        public static DateTime GetDateTime(this JsonElement element)
        {
            return element.ValueKind == JsonValueKind.String ? element.GetDateTime() : default;
        }

        /// <summary>
        /// Turns a date into "5 minutes ago" style text; an empty or default date gives never.
        /// </summary>
        public static string HumanizeDateTime(this string value, string never)
        {
            if (!DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var date) || date == default)
                return never;
            var span = DateTime.Now - date.ToLocalTime();
            var future = span < TimeSpan.Zero;
            span = span.Duration();
            string text = span.TotalSeconds < 60 ? "just now"
                : span.TotalMinutes < 60 ? Plural((int)span.TotalMinutes, "minute")
                : span.TotalHours < 24 ? Plural((int)span.TotalHours, "hour")
                : span.TotalDays < 30 ? Plural((int)span.TotalDays, "day")
                : span.TotalDays < 365 ? Plural((int)(span.TotalDays / 30), "month")
                : Plural((int)(span.TotalDays / 365), "year");
            return span.TotalSeconds < 60 ? text : future ? $"in {text}" : $"{text} ago";
        }

        private static string Plural(int count, string unit) => count == 1 ? $"1 {unit}" : $"{count} {unit}s";

        public static object? GetPropertyValue(this object obj, string name)
        {
            return obj.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)?.GetValue(obj);
        }

        public static string FirstCharToLower(this string text)
        {
            return string.IsNullOrEmpty(text) ? text : char.ToLowerInvariant(text[0]) + text[1..];
        }

        public static string ToCamelCase(this string text)
        {
            return JsonNamingPolicy.CamelCase.ConvertName(text);
        }

        /// <summary>
        /// Reads an enum given by name or number and gives its description, else its name; text
        /// that is no member comes back as it is.
        /// </summary>
        public static string ToStringValue<T>(this string value) where T : struct, Enum
        {
            if (!Enum.TryParse<T>(value, true, out var member))
                return value;
            var description = member.GetDescription();
            return string.IsNullOrEmpty(description) ? member.ToString() : description;
        }

        public static Func<object, object> GetGetter(this PropertyInfo property, Type? declaringType)
        {
            var instance = Expression.Parameter(typeof(object));
            var body = Expression.Convert(Expression.Property(Expression.Convert(instance, declaringType ?? property.DeclaringType!), property), typeof(object));
            return Expression.Lambda<Func<object, object>>(body, instance).Compile();
        }
    }
}

/*
 * Turns enum values into CSS class text using each member's Description attribute. The array
 * helpers join those descriptions with spaces and can drop duplicates. Add returns a new, longer
 * array.
 */
using System.ComponentModel;
using System.Text;

namespace Gallelin.Extensions;

public static class EnumExtensions
{
    /// <summary>
    /// The value must be a single named member. Combined flags or undefined numbers produce a name
    /// with no matching field, and the null-forgiving access then throws.
    /// </summary>
    public static string GetDescription(this Enum value)
    {
        var descriptionAttribute = (DescriptionAttribute[])value.GetType()
            .GetField(value.ToString())!
            .GetCustomAttributes(typeof(DescriptionAttribute), false);

        // A member without a Description attribute yields an empty string rather than its name.
        return descriptionAttribute is { Length: > 0 }
            ? descriptionAttribute[0].Description
            : string.Empty;
    }


    /// <summary>
    /// Empty descriptions are skipped, and every kept one is followed by a space. For example,
    /// "p-4" and "mb-6" give "p-4 mb-6 " with a trailing space.
    /// </summary>
    public static string GetDescriptions(this Enum[] value)
    {
        var stringBuilder = new StringBuilder();
        foreach (var val in value)
        {
            var description = GetDescription(val);
            if (!string.IsNullOrEmpty(description))
            {
                stringBuilder.Append(description);
                stringBuilder.Append(' ');
            }
        }

        return stringBuilder.ToString();
    }

    public static string GetDistinctDescriptions(this Enum[] value)
    {
        // The set collapses repeated class text, so two members sharing a description appear once.
        // An empty description counts as one entry.
        var descriptions = new HashSet<string>();
        foreach (var val in value)
        {
            descriptions.Add(GetDescription(val));
        }

        return string.Join(" ", descriptions);
    }

    public static string GetDistinctDescriptions(this Enum[] value, string extras)
    {
        if (!string.IsNullOrEmpty(extras))
        {
            return $"{GetDistinctDescriptions(value)} {extras}";
        }

        return GetDistinctDescriptions(value);
    }

    public static Enum[] Add(this Enum[] classes, params Enum[] value)
    {
        foreach (var val in value)
        {
            // Each append copies the array. The result must be reassigned by the caller, because
            // the original array is never modified.
            classes = classes.Append(val).ToArray();
        }

        return classes;
    }
}

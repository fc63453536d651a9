/*
 * Stores one value whose runtime type must be assignable to one of the types a subclass lists in
 * AllowedTypes. Any other value is rejected with InvalidOperationException.
 */
namespace Gallelin.Components.Datatable.Abstracts
{
    public abstract class DiscriminatedUnion
    {
        /// <summary>
        /// Stays null only when the parameterless constructor is used and Value is never set.
        /// </summary>
        private object _value;

        protected DiscriminatedUnion()
        {
        }

        protected DiscriminatedUnion(object value)
        {
            Value = value;
        }

        protected abstract Type[] AllowedTypes { get; }

        public object Value
        {
            get { return _value; }
            set
            {
                // For null, valueType is null and IsAssignableFrom(null) returns false for every
                // type, so assigning null always throws.
                var valueType = value?.GetType();

                for (int i = 0; i < AllowedTypes.Length; i++)
                {
                    var x = AllowedTypes[i];
                    if (x.IsAssignableFrom(valueType))
                    {
                        _value = value;

                        return;
                    }
                }

                throw new InvalidOperationException($"Type '{valueType?.Name}' is not a valid type for this value. Valid values are: '{string.Join("', '", AllowedTypes.Select(x => x.Name))}'.");
            }
        }
    }
}

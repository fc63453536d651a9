/*
 * Stores one value whose runtime type must be assignable to one of the types a subclass lists in
 * AllowedTypes. Any other value is rejected with InvalidOperationException.
 *
 * Unions of two, three or four allowed types, each listing its type arguments as AllowedTypes and
 * offering an implicit conversion from each one. An option property can therefore be assigned a
 * plain value directly. Because the base check uses IsAssignableFrom, an instance of a subclass or
 * implementing type of a type argument is accepted too.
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
                    var allowedType = AllowedTypes[i];
                    if (allowedType.IsAssignableFrom(valueType))
                    {
                        _value = value;

                        return;
                    }
                }

                throw new InvalidOperationException($"Type '{valueType?.Name}' is not a valid type for this value. Valid values are: '{string.Join("', '", AllowedTypes.Select(x => x.Name))}'.");
            }
        }
    }

    public class DiscriminatedUnion<T1, T2> : DiscriminatedUnion
    {
        /// <summary>
        /// The auto-property initializer runs before the base constructor, so the list is ready
        /// before any Value assignment.
        /// </summary>
        protected override Type[] AllowedTypes { get; } = new Type[] { typeof(T1), typeof(T2) };

        public DiscriminatedUnion()
        {
        }

        /// <summary>
        /// Accepts any object at compile time; a value of a type outside the list throws from the
        /// Value setter at runtime.
        /// </summary>
        public DiscriminatedUnion(object value)
        {
            Value = value;
        }

        /// <summary>
        /// Example: `DiscriminatedUnion&lt;int, string&gt; u = 5;` boxes 5, and the setter finds
        /// `int` at the first position and stores it.
        /// </summary>
        public static implicit operator DiscriminatedUnion<T1, T2>(T1 obj) => new(obj);
        public static implicit operator DiscriminatedUnion<T1, T2>(T2 obj) => new(obj);
    }

    public class DiscriminatedUnion<T1, T2, T3> : DiscriminatedUnion
    {
        protected override Type[] AllowedTypes { get; } = new Type[] { typeof(T1), typeof(T2), typeof(T3) };

        public DiscriminatedUnion()
        {
        }

        public DiscriminatedUnion(object value)
        {
            Value = value;
        }

        public static implicit operator DiscriminatedUnion<T1, T2, T3>(T1 obj) => new(obj);
        public static implicit operator DiscriminatedUnion<T1, T2, T3>(T2 obj) => new(obj);
        public static implicit operator DiscriminatedUnion<T1, T2, T3>(T3 obj) => new(obj);
    }

    public class DiscriminatedUnion<T1, T2, T3, T4> : DiscriminatedUnion
    {
        protected override Type[] AllowedTypes { get; } = new Type[] { typeof(T1), typeof(T2), typeof(T3), typeof(T4) };

        public DiscriminatedUnion()
        {
        }

        public DiscriminatedUnion(object value)
        {
            Value = value;
        }

        public static implicit operator DiscriminatedUnion<T1, T2, T3, T4>(T1 obj) => new(obj);
        public static implicit operator DiscriminatedUnion<T1, T2, T3, T4>(T2 obj) => new(obj);
        public static implicit operator DiscriminatedUnion<T1, T2, T3, T4>(T3 obj) => new(obj);
        public static implicit operator DiscriminatedUnion<T1, T2, T3, T4>(T4 obj) => new(obj);
    }
}

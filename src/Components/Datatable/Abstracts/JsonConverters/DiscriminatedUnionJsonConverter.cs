/*
 * Writes a union's inner value as JSON by hand. It handles null, strings, booleans, the numeric
 * types, dates, chars and enums directly, writes any enumerable as an array, and writes every
 * other object through its public properties, recursing into each. It never calls back into the
 * serializer, so the serializer's naming policy and ignore conditions do not apply below the
 * union. Reading throws NotSupportedException.
 */
using Common.Libs.Extensions;
using System.Collections;
using System.Collections.Concurrent;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Gallelin.Components.Datatable.Abstracts.JsonConverters
{
    internal class DiscriminatedUnionJsonConverter : JsonConverter<DiscriminatedUnion>
    {
        /// <summary>
        /// The cache is keyed by runtime type and maps each property name to a getter built by
        /// GetGetter. It is static, so it is shared by all converter instances and threads.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, Dictionary<string, Func<object, object>>> _getters = new();
        private const int _maxDepth = 50;

        public override bool CanConvert(Type typeToConvert)
        {
            return typeof(DiscriminatedUnion).IsAssignableFrom(typeToConvert);
        }

        public override DiscriminatedUnion Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            throw new NotSupportedException();
        }

        public override void Write(Utf8JsonWriter writer, DiscriminatedUnion value, JsonSerializerOptions options)
        {
            // The options argument is not used from here on. Nested nulls are therefore written as
            // null rather than omitted.
            Write(writer, value.Value, 0);
        }

        private static void Write(Utf8JsonWriter writer, object value, int depth = 0)
        {
            // Depth is raised before the check. The top value is depth 1, and each nested level
            // adds one, so values up to 49 levels deep are written and the 50th level throws. A
            // self-referencing object ends here instead of recursing without limit.
            if ((depth += 1) >= _maxDepth) { throw new InvalidOperationException("Maximum recursive depth exceeded!"); }

            // null
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Strings must be matched before IEnumerable, which string also implements; otherwise
            // they would be written as arrays.
            if (value is string str)
            {
                writer.WriteStringValue(str);
                return;
            }

            if (value is bool b)
            {
                writer.WriteBooleanValue(b);
                return;
            }

            if (value is byte bt)
            {
                writer.WriteNumberValue(bt);
                return;
            }

            if (value is sbyte sbt)
            {
                writer.WriteNumberValue(sbt);
                return;
            }

            if (value is short sh)
            {
                writer.WriteNumberValue(sh);
                return;
            }

            if (value is ushort ush)
            {
                writer.WriteNumberValue(ush);
                return;
            }

            if (value is int it)
            {
                writer.WriteNumberValue(it);
                return;
            }

            if (value is uint ut)
            {
                writer.WriteNumberValue(ut);
                return;
            }

            if (value is long lg)
            {
                writer.WriteNumberValue(lg);
                return;
            }

            if (value is ulong ul)
            {
                writer.WriteNumberValue(ul);
                return;
            }

            if (value is float flt)
            {
                writer.WriteNumberValue(flt);
                return;
            }

            if (value is double db)
            {
                writer.WriteNumberValue(db);
                return;
            }

            if (value is decimal dec)
            {
                writer.WriteNumberValue(dec);
                return;
            }

            // Every enumerable, dictionaries included, becomes an array. Dictionary entries are
            // KeyValuePair objects and come out as objects with "key" and "value" properties.
            if (value is IEnumerable arr)
            {
                writer.WriteStartArray();

                foreach (var item in arr)
                {
                    Write(writer, item, depth);
                }

                writer.WriteEndArray();

                return;
            }

            // Dates, chars and enums are written as the serializer writes them by default: dates
            // and chars as strings, enums as their numbers.
            if (value is DateTime dt)
            {
                writer.WriteStringValue(dt);
                return;
            }

            if (value is DateTimeOffset dto)
            {
                writer.WriteStringValue(dto);
                return;
            }

            if (value is char ch)
            {
                writer.WriteStringValue(ch.ToString());
                return;
            }

            if (value is Enum en)
            {
                writer.WriteNumberValue(Convert.ToInt64(en));
                return;
            }

            // not primitive, treat as object

            writer.WriteStartObject();

            // Types not matched above are written through their properties.
            var type = value.GetType();

            if (!_getters.TryGetValue(type, out var getters))
            {
                // Two threads may build getters for the same type at once. TryAdd keeps the first
                // entry, and the other set is still used for this call.
                getters = type.GetProperties().ToDictionary(x => x.Name, x => x.GetGetter(x.DeclaringType));
                _getters.TryAdd(type, getters);
            }

            foreach (var kv in getters)
            {
                // Names are camel-cased here directly, matching the camelCase policy used for the
                // surrounding options.
                writer.WritePropertyName(kv.Key.ToCamelCase());

                Write(writer, kv.Value(value), depth);
            }

            writer.WriteEndObject();
        }
    }
}

/*
 * Declares JsonConverters, an internal class with no members, in the converters namespace.
 */
using System.Text.Json.Serialization;
using System.Text.Json;
namespace IoTServiceStore.GeoSpatialConverters
{
    internal class JsonConverters
    {
    }
}

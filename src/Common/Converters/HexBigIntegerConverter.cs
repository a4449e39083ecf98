using System.Text.Json;
using System.Text.Json.Serialization;
using Nethereum.Hex.HexTypes;

namespace ZenmeLin.Common.Converters;

/// <summary>
/// Writes a HexBigInteger as its hex JSON string, such as "0xff", and reads it back.
/// </summary>
public class HexBigIntegerConverter : JsonConverter<HexBigInteger>
{
    public override HexBigInteger Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        return new HexBigInteger(reader.GetString()!);
    }

    public override void Write(Utf8JsonWriter writer, HexBigInteger value, JsonSerializerOptions options)
    {
        writer.WriteStringValue(value.HexValue);
    }
}

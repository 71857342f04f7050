/*
 * Script-style test that round-trips a nested record through both serialize and deserialize
 * overload pairs and checks the child's JSON text.
 */
#:package xunit.v3@3.2.2
#:project ../src/Sellerix.Protocol.Serialization.ByteParser.csproj
#:property PublishAot=false
using Sellerix.Protocol.Serialization.ByteParser;
using Sellerix.Types.Interfaces;
using Xunit;

public record Dto(int Id, Dto? Child) : IBaseDTO;

public class SerializerTests {
    [Fact]
    public void Works() {
        var serializer = new BinaryProtocolSerializer();
        Dto dto        = new(7, new(8, null));
        // Record equality compares Id and Child by value, so the nested child must also survive
        // the round trip.
        Assert.Equal(dto, serializer.Deserialize(serializer.Serialize(dto), typeof(Dto)));
        Assert.Equal(dto, serializer.Deserialize<Dto>(serializer.Serialize(dto, typeof(Dto))));
        Assert.Equal("{\"Id\":8,\"Child\":null}", serializer.ToString(dto.Child));
    }
}

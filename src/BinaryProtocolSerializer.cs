/*
 * Implements IProtocolSerializer by forwarding each call straight to the byte-parser extension
 * methods, keeping no state of its own.
 */
using System;
using Sellerix.ByteParser.DataTypes;
using Sellerix.ByteParser.Extensions;
using Sellerix.Protocol.Types.Interfaces;
using Sellerix.Protocol.Serialization.ByteParser.Attributes;
using Sellerix.Types.Interfaces;

namespace Sellerix.Protocol.Serialization.ByteParser {
    [Preserve]
    public class BinaryProtocolSerializer : IProtocolSerializer {
        public string   ToString<T>(T t)            where T : IBaseDTO => t.IBaseDTOToString();

        public byte[]   Serialize<T>(T t)           where T : IBaseDTO => t.ToBytes();

        /// <summary>
        /// This overload and the Type-based Deserialize take the type as a runtime argument and are
        /// not limited to IBaseDTO, so they serve callers without a compile-time type.
        /// </summary>
        public byte[]   Serialize(object obj, Type type)               => DataTypeExt.ToBytes(obj, type);

        public T        Deserialize<T>(byte[] bytes) where T : IBaseDTO => DataTypeExt.ToDataType<T>(bytes);
        
        public object   Deserialize(byte[] bytes, Type type)           => DataTypeExt.ToDataType(bytes, type);
    }
}

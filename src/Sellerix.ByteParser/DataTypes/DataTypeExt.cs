/*
 * Round-trips objects through MessagePack bytes with the contractless standard resolver, so the
 * types need no MessagePack attributes.
 */
using System;
using MessagePack;
using MessagePack.Resolvers;

namespace Sellerix.ByteParser.DataTypes {
    public static class DataTypeExt {
        public static byte[] ToBytes(object obj, Type type)      => MessagePackSerializer.Serialize(type, obj, ContractlessStandardResolver.Options);

        public static object ToDataType(byte[] bytes, Type type) => MessagePackSerializer.Deserialize(type, bytes, ContractlessStandardResolver.Options);

        /// <summary>
        /// Delegates to the untyped overload with typeof(T) and casts the result.
        /// </summary>
        public static T      ToDataType<T>(byte[] bytes)         => (T)ToDataType(bytes, typeof(T));
    }
}

/*
 * Serializes DTOs to MessagePack bytes and renders those bytes as JSON text.
 */
using MessagePack;
using Sellerix.ByteParser.DataTypes;
using Sellerix.Types.Interfaces;

namespace Sellerix.ByteParser.Extensions {
    public static class IBaseDTOExt {
        /// <summary>
        /// Serializes by the runtime type rather than T, so members of a derived type are included.
        /// </summary>
        public static byte[] ToBytes<T>(this T t) where T : IBaseDTO => DataTypeExt.ToBytes(t, t.GetType());

        public static string IBaseDTOToString(this IBaseDTO t)       => MessagePackSerializer.ConvertToJson(t.ToBytes());
    }
}

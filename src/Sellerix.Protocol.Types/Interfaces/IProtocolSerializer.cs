/*
 * Contract for turning DTOs into bytes and back, with untyped overloads for callers that know the
 * type only at run time.
 */
using System;
using Sellerix.Types.Interfaces;

namespace Sellerix.Protocol.Types.Interfaces {
    public interface IProtocolSerializer {
        string ToString<T>(T t)             where T : IBaseDTO;
        byte[] Serialize<T>(T t)            where T : IBaseDTO;
        byte[] Serialize(object obj, Type type);
        T      Deserialize<T>(byte[] bytes) where T : IBaseDTO;
        object Deserialize(byte[] bytes, Type type);
    }
}

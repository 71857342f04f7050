using System;

namespace Sellerix.Protocol.Serialization.ByteParser.Attributes {

    // ReSharper disable once ClassNeverInstantiated.Global
    internal class PreserveAttribute : Attribute { }

}

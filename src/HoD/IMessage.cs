/*
 * Abstract base for every message: it saves and loads itself on binary streams, and reports its
 * ID, name and byte length. It also has a getter and setter for a sub-message flag.
 */
using System;
using System.IO;

namespace XDR
{
    public abstract class IMessage
    {
        public abstract int GetID();

        public abstract string GetName();

        public abstract int GetLength();

        public abstract void Save(BinaryWriter stream);

        public abstract void Load(BinaryReader stream);

        public abstract void SetSubMessageFlag(bool bSubMessageFlag);

        public abstract bool GetSubMessageFlag();
    }
}

namespace XDR.BaseTypes
{
}

namespace XDR.BaseTypes.Extension
{
}

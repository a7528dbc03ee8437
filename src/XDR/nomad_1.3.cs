/*
 * Twelve reply message types that each encode to and decode from a binary stream in one fixed
 * field order. That order is an optional 4-byte message identifier in network byte order, then the
 * nested AnsHeader, then a body specific to the type, then a UTF-8 returnMessage. The body is a
 * long, a count-prefixed list of strings, a count-prefixed list of nested RelationResult or
 * RelationInfo messages, or nothing. GetLength, Save and Load walk the fields in the same order,
 * so a change to one must be mirrored in the other two. The private sub-message flag decides
 * whether the identifier is part of the encoding, so the writer and the reader must agree on it.
 */
namespace norveto {
    /// <summary>
    /// Reply carrying one 64-bit count after the header. AnsAmigoMutualFollowersCount and
    /// AnsAmigoFolloweesCount share this exact layout and differ only in nMsgID and name.
    /// </summary>
    public sealed class AnsAmigoFollowersCount : XDR.IMessage {
        /// <summary>
        /// Starts as a top-level message, so by default GetLength, Save and Load include the
        /// identifier. SetSubMessageFlag(true) must be called before those methods to leave it out.
        /// </summary>
        public AnsAmigoFollowersCount() {
            bSubMessageFlag = false;
        }
        /// <summary>
        /// Written first on the wire and compared in Load. The check in Load can only tell types
        /// apart if no two message types share this value.
        /// </summary>
        public const int nMsgID = 199107178;
        /// <summary>
        /// When true, GetLength, Save and Load all skip the identifier. If Save ran with one
        /// setting and Load with the other, every later field would be read four bytes off.
        /// </summary>
        bool bSubMessageFlag;
        /// <summary>
        /// Created with the instance, so Save on a fresh object has a header to write and Load can
        /// fill this same object through LoadMessage.
        /// </summary>
        public AnsHeader header = new AnsHeader();
        public long count;
        public string returnMessage;
        public override int GetID() {
            return nMsgID;
        }
        public override string GetName() {
            return "AnsAmigoFollowersCount";
        }
        /// <summary>
        /// Sums the sizes in the order Save writes them: identifier (top-level only), header, the
        /// long, then the UTF-8 string.
        /// </summary>
        public override int GetLength() {
            int len = 0;
            if (!bSubMessageFlag) {
                len += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            len += XDR.Translator.Serializer.GetMessageLength(header);
            len += XDR.Translator.Serializer.GetLongLength(count);
            len += XDR.Translator.Serializer.GetStringLength(returnMessage, "utf-8");
            return len;
        }
        public override void Save(System.IO.BinaryWriter stream) {
            if (!bSubMessageFlag) {
                // HostToNetworkOrder makes the identifier big-endian before BinaryWriter writes
                // its four bytes, matching NetworkToHostOrder in Load. On a little-endian host the
                // bytes are reversed; on a big-endian host the value passes unchanged.
                stream.Write((System.Net.IPAddress.HostToNetworkOrder(nMsgID)));
            }
            XDR.Translator.Serializer.SaveMessage(stream, header);
            XDR.Translator.Serializer.SaveLong(stream, count);
            XDR.Translator.Serializer.SaveString(stream, returnMessage, "utf-8");
        }
        public override void Load(System.IO.BinaryReader stream) {
            if (!bSubMessageFlag) {
                // Reads four bytes and converts them back to host order. Any other value, such as
                // another message type's identifier, throws before header, count or returnMessage
                // are touched.
                int nMsgIDTemp = (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()));
                if (nMsgIDTemp != nMsgID) {
                    throw new XDR.XDRException("AnsAmigoFollowersCount.Load() - Invalid message identifier");
                }
            }
            // Fields are read in exactly the order Save wrote them. Reordering here without
            // changing Save and GetLength would misalign every later field.
            XDR.Translator.Serializer.LoadMessage(stream, header);
            count = XDR.Translator.Serializer.LoadLong(stream);
            returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        }
        /// <summary>
        /// Only affects later GetLength, Save and Load calls; bytes already written are not
        /// changed.
        /// </summary>
        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }
        public override bool GetSubMessageFlag() {
            return bSubMessageFlag;
        }
    }
    /// <summary>
    /// Reply carrying a list of strings after the header, encoded as a 4-byte count followed by
    /// each string. AnsAmigoMutualFollowersList and AnsAmigoFolloweesList use the same layout.
    /// </summary>
    public sealed class AnsAmigoFollowersList : XDR.IMessage {
        public AnsAmigoFollowersList() {
            bSubMessageFlag = false;
        }
        public const int nMsgID = 187338170;
        bool bSubMessageFlag;
        public AnsHeader header = new AnsHeader();
        /// <summary>
        /// Starts empty, so GetLength and Save on a fresh instance iterate over nothing. Load
        /// clears and refills this same list object.
        /// </summary>
        public System.Collections.Generic.List<string> opponents = new System.Collections.Generic.List<string>();
        public string returnMessage;
        public override int GetID() {
            return nMsgID;
        }
        public override string GetName() {
            return "AnsAmigoFollowersList";
        }
        public override int GetLength() {
            int len = 0;
            if (!bSubMessageFlag) {
                len += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            len += XDR.Translator.Serializer.GetMessageLength(header);
            // Four bytes for the element count that Save writes as an int, whatever the number of
            // strings. With an empty list the body adds only these four bytes besides header and
            // returnMessage.
            len += 4;
            foreach (string elem in opponents) {
                len += XDR.Translator.Serializer.GetStringLength(elem, "utf-8");
            }
            len += XDR.Translator.Serializer.GetStringLength(returnMessage, "utf-8");
            return len;
        }
        public override void Save(System.IO.BinaryWriter stream) {
            if (!bSubMessageFlag) {
                stream.Write((System.Net.IPAddress.HostToNetworkOrder(nMsgID)));
            }
            XDR.Translator.Serializer.SaveMessage(stream, header);
            // The count goes out big-endian so Load can read it with ReadInt32 and
            // NetworkToHostOrder. With three strings on a little-endian host, the four bytes on
            // the wire are 00 00 00 03.
            stream.Write((System.Net.IPAddress.HostToNetworkOrder(opponents.Count)));
            foreach (string elem in opponents) {
                XDR.Translator.Serializer.SaveString(stream, elem, "utf-8");
            }
            XDR.Translator.Serializer.SaveString(stream, returnMessage, "utf-8");
        }
        public override void Load(System.IO.BinaryReader stream) {
            if (!bSubMessageFlag) {
                int nMsgIDTemp = (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()));
                if (nMsgIDTemp != nMsgID) {
                    throw new XDR.XDRException("AnsAmigoFollowersList.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, header);
            // Clearing first means a second Load on the same instance replaces the earlier entries
            // instead of appending to them.
            opponents.Clear();
            // The count decides how many strings to read before returnMessage. A zero or negative
            // value runs the loop no times and leaves the list empty.
            int nopponentssize = (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()));
            for (int i = 0; i < nopponentssize; ++i) {
                // Each string is decoded as UTF-8, the same encoding Save and GetLength use for
                // it.
                string tmp = XDR.Translator.Serializer.LoadString(stream, "utf-8");
                opponents.Add(tmp);
            }
            returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        }
        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }
        public override bool GetSubMessageFlag() {
            return bSubMessageFlag;
        }
    }
    /// <summary>
    /// Same layout as AnsAmigoFollowersCount: identifier unless sub-message, header, a long count,
    /// then returnMessage. Only the identifier and the name in the exception text differ.
    /// </summary>
    public sealed class AnsAmigoMutualFollowersCount : XDR.IMessage {
        public AnsAmigoMutualFollowersCount() {
            bSubMessageFlag = false;
        }
        public const int nMsgID = 212478250;
        bool bSubMessageFlag;
        public AnsHeader header = new AnsHeader();
        public long count;
        public string returnMessage;
        public override int GetID() {
            return nMsgID;
        }
        public override string GetName() {
            return "AnsAmigoMutualFollowersCount";
        }
        public override int GetLength() {
            int len = 0;
            if (!bSubMessageFlag) {
                len += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            len += XDR.Translator.Serializer.GetMessageLength(header);
            // The long's size comes from GetLongLength rather than a fixed number. It sits between
            // header and returnMessage here and in Save and Load alike.
            len += XDR.Translator.Serializer.GetLongLength(count);
            len += XDR.Translator.Serializer.GetStringLength(returnMessage, "utf-8");
            return len;
        }
        public override void Save(System.IO.BinaryWriter stream) {
            if (!bSubMessageFlag) {
                stream.Write((System.Net.IPAddress.HostToNetworkOrder(nMsgID)));
            }
            XDR.Translator.Serializer.SaveMessage(stream, header);
            XDR.Translator.Serializer.SaveLong(stream, count);
            XDR.Translator.Serializer.SaveString(stream, returnMessage, "utf-8");
        }
        public override void Load(System.IO.BinaryReader stream) {
            if (!bSubMessageFlag) {
                int nMsgIDTemp = (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()));
                // The exception text names this class, which shows which decoder rejected the
                // stream.
                if (nMsgIDTemp != nMsgID) {
                    throw new XDR.XDRException("AnsAmigoMutualFollowersCount.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, header);
            count = XDR.Translator.Serializer.LoadLong(stream);
            returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        }
        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }
        public override bool GetSubMessageFlag() {
            return bSubMessageFlag;
        }
    }
    /// <summary>
    /// Shares the count-prefixed string list layout of AnsAmigoFollowersList under its own
    /// identifier.
    /// </summary>
    public sealed class AnsAmigoMutualFollowersList : XDR.IMessage {
        public AnsAmigoMutualFollowersList() {
            bSubMessageFlag = false;
        }
        public const int nMsgID = 117255978;
        bool bSubMessageFlag;
        public AnsHeader header = new AnsHeader();
        public System.Collections.Generic.List<string> opponents = new System.Collections.Generic.List<string>();
        public string returnMessage;
        public override int GetID() {
            return nMsgID;
        }
        public override string GetName() {
            return "AnsAmigoMutualFollowersList";
        }
        public override int GetLength() {
            int len = 0;
            if (!bSubMessageFlag) {
                len += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            len += XDR.Translator.Serializer.GetMessageLength(header);
            // Count prefix, matching the single int written before the strings in Save.
            len += 4;
            foreach (string elem in opponents) {
                len += XDR.Translator.Serializer.GetStringLength(elem, "utf-8");
            }
            len += XDR.Translator.Serializer.GetStringLength(returnMessage, "utf-8");
            return len;
        }
        public override void Save(System.IO.BinaryWriter stream) {
            if (!bSubMessageFlag) {
                stream.Write((System.Net.IPAddress.HostToNetworkOrder(nMsgID)));
            }
            XDR.Translator.Serializer.SaveMessage(stream, header);
            // Written after the header and before any string, so Load knows how many strings come
            // before returnMessage.
            stream.Write((System.Net.IPAddress.HostToNetworkOrder(opponents.Count)));
            foreach (string elem in opponents) {
                XDR.Translator.Serializer.SaveString(stream, elem, "utf-8");
            }
            XDR.Translator.Serializer.SaveString(stream, returnMessage, "utf-8");
        }
        public override void Load(System.IO.BinaryReader stream) {
            if (!bSubMessageFlag) {
                int nMsgIDTemp = (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()));
                if (nMsgIDTemp != nMsgID) {
                    throw new XDR.XDRException("AnsAmigoMutualFollowersList.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, header);
            // Emptied before refilling, so entries from an earlier Load on this instance do not
            // remain.
            opponents.Clear();
            int nopponentssize = (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()));
            // Runs once per counted string; a count of zero leaves the list empty and goes
            // straight to returnMessage.
            for (int i = 0; i < nopponentssize; ++i) {
                string tmp = XDR.Translator.Serializer.LoadString(stream, "utf-8");
                opponents.Add(tmp);
            }
            returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        }
        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }
        public override bool GetSubMessageFlag() {
            return bSubMessageFlag;
        }
    }
    /// <summary>
    /// Count reply with the same header, long and string body as AnsAmigoFollowersCount; only the
    /// identifier and name differ.
    /// </summary>
    public sealed class AnsAmigoFolloweesCount : XDR.IMessage {
        public AnsAmigoFolloweesCount() {
            bSubMessageFlag = false;
        }
        public const int nMsgID = 199197818;
        bool bSubMessageFlag;
        public AnsHeader header = new AnsHeader();
        public long count;
        public string returnMessage;
        public override int GetID() {
            return nMsgID;
        }
        public override string GetName() {
            return "AnsAmigoFolloweesCount";
        }
        public override int GetLength() {
            int len = 0;
            if (!bSubMessageFlag) {
                len += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            len += XDR.Translator.Serializer.GetMessageLength(header);
            // Added after the header's length and before the string's, in the same position the
            // long has in Save.
            len += XDR.Translator.Serializer.GetLongLength(count);
            len += XDR.Translator.Serializer.GetStringLength(returnMessage, "utf-8");
            return len;
        }
        public override void Save(System.IO.BinaryWriter stream) {
            if (!bSubMessageFlag) {
                stream.Write((System.Net.IPAddress.HostToNetworkOrder(nMsgID)));
            }
            XDR.Translator.Serializer.SaveMessage(stream, header);
            XDR.Translator.Serializer.SaveLong(stream, count);
            XDR.Translator.Serializer.SaveString(stream, returnMessage, "utf-8");
        }
        public override void Load(System.IO.BinaryReader stream) {
            if (!bSubMessageFlag) {
                int nMsgIDTemp = (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()));
                if (nMsgIDTemp != nMsgID) {
                    throw new XDR.XDRException("AnsAmigoFolloweesCount.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, header);
            // The count is read only after the header, because Save wrote the header first. How
            // the long is decoded is left to LoadLong, matching SaveLong on the writing side.
            count = XDR.Translator.Serializer.LoadLong(stream);
            returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        }
        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }
        public override bool GetSubMessageFlag() {
            return bSubMessageFlag;
        }
    }
    /// <summary>
    /// String list reply under a separate identifier, encoded exactly like AnsAmigoFollowersList.
    /// </summary>
    public sealed class AnsAmigoFolloweesList : XDR.IMessage {
        public AnsAmigoFolloweesList() {
            bSubMessageFlag = false;
        }
        public const int nMsgID = 17006682;
        bool bSubMessageFlag;
        public AnsHeader header = new AnsHeader();
        public System.Collections.Generic.List<string> opponents = new System.Collections.Generic.List<string>();
        public string returnMessage;
        public override int GetID() {
            return nMsgID;
        }
        public override string GetName() {
            return "AnsAmigoFolloweesList";
        }
        public override int GetLength() {
            int len = 0;
            if (!bSubMessageFlag) {
                len += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            len += XDR.Translator.Serializer.GetMessageLength(header);
            // Four bytes for the int count written in Save, plus each string's own encoded size in
            // the loop below.
            len += 4;
            foreach (string elem in opponents) {
                len += XDR.Translator.Serializer.GetStringLength(elem, "utf-8");
            }
            len += XDR.Translator.Serializer.GetStringLength(returnMessage, "utf-8");
            return len;
        }
        public override void Save(System.IO.BinaryWriter stream) {
            if (!bSubMessageFlag) {
                stream.Write((System.Net.IPAddress.HostToNetworkOrder(nMsgID)));
            }
            XDR.Translator.Serializer.SaveMessage(stream, header);
            // The list order is the wire order, and Load appends in that same order.
            stream.Write((System.Net.IPAddress.HostToNetworkOrder(opponents.Count)));
            foreach (string elem in opponents) {
                XDR.Translator.Serializer.SaveString(stream, elem, "utf-8");
            }
            XDR.Translator.Serializer.SaveString(stream, returnMessage, "utf-8");
        }
        public override void Load(System.IO.BinaryReader stream) {
            if (!bSubMessageFlag) {
                int nMsgIDTemp = (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()));
                if (nMsgIDTemp != nMsgID) {
                    throw new XDR.XDRException("AnsAmigoFolloweesList.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, header);
            opponents.Clear();
            // Read in network order to undo HostToNetworkOrder in Save; the loop then reads
            // exactly this many strings.
            int nopponentssize = (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()));
            for (int i = 0; i < nopponentssize; ++i) {
                string tmp = XDR.Translator.Serializer.LoadString(stream, "utf-8");
                opponents.Add(tmp);
            }
            returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        }
        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }
        public override bool GetSubMessageFlag() {
            return bSubMessageFlag;
        }
    }
    /// <summary>
    /// Reply whose body is a count-prefixed list of nested RelationResult messages instead of
    /// strings. AnsAmigoDismissFollowers and AnsAmigoGetRelations use the same element type and
    /// layout.
    /// </summary>
    public sealed class AnsAmigoSetFollowers : XDR.IMessage {
        public AnsAmigoSetFollowers() {
            bSubMessageFlag = false;
        }
        public const int nMsgID = 112254010;
        bool bSubMessageFlag;
        public AnsHeader header = new AnsHeader();
        /// <summary>
        /// Each element is sized, written and read through the serializer's message helpers, the
        /// same ones used for the header.
        /// </summary>
        public System.Collections.Generic.List<RelationResult> opponentsList = new System.Collections.Generic.List<RelationResult>();
        public string returnMessage;
        public override int GetID() {
            return nMsgID;
        }
        public override string GetName() {
            return "AnsAmigoSetFollowers";
        }
        public override int GetLength() {
            int len = 0;
            if (!bSubMessageFlag) {
                len += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            len += XDR.Translator.Serializer.GetMessageLength(header);
            // Four bytes for the element count, then each element's size from GetMessageLength,
            // added in list order.
            len += 4;
            foreach (RelationResult elem in opponentsList) {
                len += XDR.Translator.Serializer.GetMessageLength(elem);
            }
            len += XDR.Translator.Serializer.GetStringLength(returnMessage, "utf-8");
            return len;
        }
        public override void Save(System.IO.BinaryWriter stream) {
            if (!bSubMessageFlag) {
                stream.Write((System.Net.IPAddress.HostToNetworkOrder(nMsgID)));
            }
            XDR.Translator.Serializer.SaveMessage(stream, header);
            stream.Write((System.Net.IPAddress.HostToNetworkOrder(opponentsList.Count)));
            // Iterated as XDR.IMessage because that is what SaveMessage is given. Elements go out
            // in list order, after the count.
            foreach (XDR.IMessage elem in opponentsList) {
                XDR.Translator.Serializer.SaveMessage(stream, elem);
            }
            XDR.Translator.Serializer.SaveString(stream, returnMessage, "utf-8");
        }
        public override void Load(System.IO.BinaryReader stream) {
            if (!bSubMessageFlag) {
                int nMsgIDTemp = (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()));
                if (nMsgIDTemp != nMsgID) {
                    throw new XDR.XDRException("AnsAmigoSetFollowers.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, header);
            opponentsList.Clear();
            // The count read here controls how many RelationResult messages are decoded before
            // returnMessage. A zero or negative value leaves the list empty.
            int nopponentsListsize = (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()));
            for (int i = 0; i < nopponentsListsize; ++i) {
                // A new RelationResult is made for every element and filled by LoadMessage, so no
                // two entries share one object.
                RelationResult tmp = new RelationResult();
                XDR.Translator.Serializer.LoadMessage(stream, tmp);
                opponentsList.Add(tmp);
            }
            returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        }
        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }
        public override bool GetSubMessageFlag() {
            return bSubMessageFlag;
        }
    }
    /// <summary>
    /// Same layout as AnsAmigoSetFollowers: header, count-prefixed RelationResult list,
    /// returnMessage, under its own identifier.
    /// </summary>
    public sealed class AnsAmigoDismissFollowers : XDR.IMessage {
        public AnsAmigoDismissFollowers() {
            bSubMessageFlag = false;
        }
        public const int nMsgID = 5443610;
        bool bSubMessageFlag;
        public AnsHeader header = new AnsHeader();
        /// <summary>
        /// Starts empty and is cleared at the start of Load, so after Load it holds only the
        /// decoded elements.
        /// </summary>
        public System.Collections.Generic.List<RelationResult> opponentsList = new System.Collections.Generic.List<RelationResult>();
        public string returnMessage;
        public override int GetID() {
            return nMsgID;
        }
        public override string GetName() {
            return "AnsAmigoDismissFollowers";
        }
        public override int GetLength() {
            int len = 0;
            if (!bSubMessageFlag) {
                len += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            len += XDR.Translator.Serializer.GetMessageLength(header);
            // Count prefix; the loop then adds each RelationResult's encoded size.
            len += 4;
            foreach (RelationResult elem in opponentsList) {
                len += XDR.Translator.Serializer.GetMessageLength(elem);
            }
            len += XDR.Translator.Serializer.GetStringLength(returnMessage, "utf-8");
            return len;
        }
        public override void Save(System.IO.BinaryWriter stream) {
            if (!bSubMessageFlag) {
                stream.Write((System.Net.IPAddress.HostToNetworkOrder(nMsgID)));
            }
            XDR.Translator.Serializer.SaveMessage(stream, header);
            // The count is written before the elements, so a reader can size its loop before
            // decoding any of them.
            stream.Write((System.Net.IPAddress.HostToNetworkOrder(opponentsList.Count)));
            foreach (XDR.IMessage elem in opponentsList) {
                XDR.Translator.Serializer.SaveMessage(stream, elem);
            }
            XDR.Translator.Serializer.SaveString(stream, returnMessage, "utf-8");
        }
        public override void Load(System.IO.BinaryReader stream) {
            if (!bSubMessageFlag) {
                int nMsgIDTemp = (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()));
                if (nMsgIDTemp != nMsgID) {
                    throw new XDR.XDRException("AnsAmigoDismissFollowers.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, header);
            opponentsList.Clear();
            int nopponentsListsize = (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()));
            for (int i = 0; i < nopponentsListsize; ++i) {
                // Each iteration builds and fills its own RelationResult before adding it to the
                // list.
                RelationResult tmp = new RelationResult();
                XDR.Translator.Serializer.LoadMessage(stream, tmp);
                opponentsList.Add(tmp);
            }
            returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        }
        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }
        public override bool GetSubMessageFlag() {
            return bSubMessageFlag;
        }
    }
    /// <summary>
    /// RelationResult list reply with the same layout as AnsAmigoSetFollowers and
    /// AnsAmigoDismissFollowers, told apart on the wire only by nMsgID.
    /// </summary>
    public sealed class AnsAmigoGetRelations : XDR.IMessage {
        public AnsAmigoGetRelations() {
            bSubMessageFlag = false;
        }
        public const int nMsgID = 182057850;
        bool bSubMessageFlag;
        public AnsHeader header = new AnsHeader();
        public System.Collections.Generic.List<RelationResult> opponentsList = new System.Collections.Generic.List<RelationResult>();
        public string returnMessage;
        public override int GetID() {
            return nMsgID;
        }
        public override string GetName() {
            return "AnsAmigoGetRelations";
        }
        public override int GetLength() {
            int len = 0;
            if (!bSubMessageFlag) {
                len += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            len += XDR.Translator.Serializer.GetMessageLength(header);
            // Four bytes for the count, matching the int Save writes before the elements.
            len += 4;
            foreach (RelationResult elem in opponentsList) {
                len += XDR.Translator.Serializer.GetMessageLength(elem);
            }
            len += XDR.Translator.Serializer.GetStringLength(returnMessage, "utf-8");
            return len;
        }
        public override void Save(System.IO.BinaryWriter stream) {
            if (!bSubMessageFlag) {
                stream.Write((System.Net.IPAddress.HostToNetworkOrder(nMsgID)));
            }
            XDR.Translator.Serializer.SaveMessage(stream, header);
            stream.Write((System.Net.IPAddress.HostToNetworkOrder(opponentsList.Count)));
            foreach (XDR.IMessage elem in opponentsList) {
                XDR.Translator.Serializer.SaveMessage(stream, elem);
            }
            XDR.Translator.Serializer.SaveString(stream, returnMessage, "utf-8");
        }
        public override void Load(System.IO.BinaryReader stream) {
            if (!bSubMessageFlag) {
                int nMsgIDTemp = (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()));
                if (nMsgIDTemp != nMsgID) {
                    throw new XDR.XDRException("AnsAmigoGetRelations.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, header);
            opponentsList.Clear();
            // Converted from network order before use. It decides how many nested messages are
            // read before returnMessage.
            int nopponentsListsize = (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()));
            for (int i = 0; i < nopponentsListsize; ++i) {
                RelationResult tmp = new RelationResult();
                XDR.Translator.Serializer.LoadMessage(stream, tmp);
                opponentsList.Add(tmp);
            }
            returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        }
        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }
        public override bool GetSubMessageFlag() {
            return bSubMessageFlag;
        }
    }
    /// <summary>
    /// Same count-prefixed nested-message layout, but each element is a RelationInfo rather than a
    /// RelationResult.
    /// </summary>
    public sealed class AnsAmigoGetRelationsAll : XDR.IMessage {
        public AnsAmigoGetRelationsAll() {
            bSubMessageFlag = false;
        }
        public const int nMsgID = 72942410;
        bool bSubMessageFlag;
        public AnsHeader header = new AnsHeader();
        /// <summary>
        /// Elements are RelationInfo messages, so their sizes and bytes follow RelationInfo's
        /// layout through the serializer's message helpers.
        /// </summary>
        public System.Collections.Generic.List<RelationInfo> opponentsList = new System.Collections.Generic.List<RelationInfo>();
        public string returnMessage;
        public override int GetID() {
            return nMsgID;
        }
        public override string GetName() {
            return "AnsAmigoGetRelationsAll";
        }
        public override int GetLength() {
            int len = 0;
            if (!bSubMessageFlag) {
                len += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            len += XDR.Translator.Serializer.GetMessageLength(header);
            len += 4;
            // Each RelationInfo's size is added after the 4-byte count, in list order.
            foreach (RelationInfo elem in opponentsList) {
                len += XDR.Translator.Serializer.GetMessageLength(elem);
            }
            len += XDR.Translator.Serializer.GetStringLength(returnMessage, "utf-8");
            return len;
        }
        public override void Save(System.IO.BinaryWriter stream) {
            if (!bSubMessageFlag) {
                stream.Write((System.Net.IPAddress.HostToNetworkOrder(nMsgID)));
            }
            XDR.Translator.Serializer.SaveMessage(stream, header);
            stream.Write((System.Net.IPAddress.HostToNetworkOrder(opponentsList.Count)));
            foreach (XDR.IMessage elem in opponentsList) {
                XDR.Translator.Serializer.SaveMessage(stream, elem);
            }
            XDR.Translator.Serializer.SaveString(stream, returnMessage, "utf-8");
        }
        public override void Load(System.IO.BinaryReader stream) {
            if (!bSubMessageFlag) {
                int nMsgIDTemp = (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()));
                if (nMsgIDTemp != nMsgID) {
                    throw new XDR.XDRException("AnsAmigoGetRelationsAll.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, header);
            opponentsList.Clear();
            int nopponentsListsize = (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()));
            for (int i = 0; i < nopponentsListsize; ++i) {
                // A fresh RelationInfo is made per element and filled from the stream before it is
                // appended.
                RelationInfo tmp = new RelationInfo();
                XDR.Translator.Serializer.LoadMessage(stream, tmp);
                opponentsList.Add(tmp);
            }
            returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        }
        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }
        public override bool GetSubMessageFlag() {
            return bSubMessageFlag;
        }
    }
    /// <summary>
    /// Count-style reply whose long field is limitCount. It is encoded in the order identifier,
    /// header, limitCount, returnMessage, like the three count replies above.
    /// </summary>
    public sealed class AnsAmigoGetMatesLimitCount : XDR.IMessage {
        public AnsAmigoGetMatesLimitCount() {
            bSubMessageFlag = false;
        }
        public const int nMsgID = 38232730;
        bool bSubMessageFlag;
        public AnsHeader header = new AnsHeader();
        public long limitCount;
        public string returnMessage;
        public override int GetID() {
            return nMsgID;
        }
        public override string GetName() {
            return "AnsAmigoGetMatesLimitCount";
        }
        public override int GetLength() {
            int len = 0;
            if (!bSubMessageFlag) {
                len += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            len += XDR.Translator.Serializer.GetMessageLength(header);
            // limitCount's size comes from GetLongLength, in the same position Save writes it.
            len += XDR.Translator.Serializer.GetLongLength(limitCount);
            len += XDR.Translator.Serializer.GetStringLength(returnMessage, "utf-8");
            return len;
        }
        public override void Save(System.IO.BinaryWriter stream) {
            if (!bSubMessageFlag) {
                stream.Write((System.Net.IPAddress.HostToNetworkOrder(nMsgID)));
            }
            XDR.Translator.Serializer.SaveMessage(stream, header);
            XDR.Translator.Serializer.SaveLong(stream, limitCount);
            XDR.Translator.Serializer.SaveString(stream, returnMessage, "utf-8");
        }
        public override void Load(System.IO.BinaryReader stream) {
            if (!bSubMessageFlag) {
                int nMsgIDTemp = (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()));
                if (nMsgIDTemp != nMsgID) {
                    throw new XDR.XDRException("AnsAmigoGetMatesLimitCount.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, header);
            // Read right after the header, mirroring SaveLong in Save.
            limitCount = XDR.Translator.Serializer.LoadLong(stream);
            returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        }
        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }
        public override bool GetSubMessageFlag() {
            return bSubMessageFlag;
        }
    }
    /// <summary>
    /// Smallest body among these replies: only the header and returnMessage follow the identifier.
    /// </summary>
    public sealed class AnsAmigoAutoAddMates : XDR.IMessage {
        public AnsAmigoAutoAddMates() {
            bSubMessageFlag = false;
        }
        public const int nMsgID = 13082314;
        bool bSubMessageFlag;
        public AnsHeader header = new AnsHeader();
        public string returnMessage;
        public override int GetID() {
            return nMsgID;
        }
        public override string GetName() {
            return "AnsAmigoAutoAddMates";
        }
        public override int GetLength() {
            int len = 0;
            if (!bSubMessageFlag) {
                len += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            // Only two parts follow the optional identifier, so the length is identifier
            // (top-level only) plus header plus string.
            len += XDR.Translator.Serializer.GetMessageLength(header);
            len += XDR.Translator.Serializer.GetStringLength(returnMessage, "utf-8");
            return len;
        }
        public override void Save(System.IO.BinaryWriter stream) {
            if (!bSubMessageFlag) {
                stream.Write((System.Net.IPAddress.HostToNetworkOrder(nMsgID)));
            }
            // The header comes before returnMessage, the same order Load reads them in.
            XDR.Translator.Serializer.SaveMessage(stream, header);
            XDR.Translator.Serializer.SaveString(stream, returnMessage, "utf-8");
        }
        public override void Load(System.IO.BinaryReader stream) {
            if (!bSubMessageFlag) {
                int nMsgIDTemp = (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()));
                if (nMsgIDTemp != nMsgID) {
                    throw new XDR.XDRException("AnsAmigoAutoAddMates.Load() - Invalid message identifier");
                }
            }
            // With no list or count in between, the string is read immediately after the header.
            XDR.Translator.Serializer.LoadMessage(stream, header);
            returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        }
        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }
        public override bool GetSubMessageFlag() {
            return bSubMessageFlag;
        }
    }
}

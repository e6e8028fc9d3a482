/*
 * Encodes values for the abstract transport as flat string entries: each hook reads or writes one
 * string under one key of a NamedStringPipe. An array keeps its element count under its own key,
 * and each element sits under its decimal index inside the array's name prefix. Values of declared
 * type object go under the fixed "any" key, and link keys go under the fixed "link" key, both
 * inside a prefix the base class has already pushed. Booleans are written as "1" or "0". A managed
 * object id carries its type id before its first colon.
 */
using System;
using VirtualInfrastructure.Utils;

namespace VirtualInfrastructure.Vmdb {
	[EntityInvariants.ReferentiallyIdentifiable]
	internal class TransportFlatImpl : TransportImpl {

        protected override string Bool2String(bool b) {
            // Writes "1" for true and "0" for false; the base reader takes "true" or "1" as true,
            // so this encoding reads back correctly.
            return (!b) ? "0" : "1";
        }
        private const string ANY_TAG = "any";
        private const string LINK_TAG = "link";
        // Arrays ////////////////////////.////////////////////////.////////////

        protected override int ReadArrayLength(NamedStringPipe io, string key) {
            string val = io.GetOutput(key);
            // A missing count key reads as zero, so ReadArrayObject returns an empty, non-null
            // array for an absent array; non-numeric text makes Int32.Parse throw.
            return (val != null) ? Int32.Parse(val) : 0;
        }
        protected override void WriteArrayMetadata(NamedStringPipe io,
                                                string key, ArrayObject ao) {
            // Only the count is stored under the array key itself; the base class pushes the key
            // as a prefix before it writes the elements.
            io.SetInput(key, ao.Count.ToString());
        }

        protected override object ReadArrayElement(NamedStringPipe io,
                                ArrayObject ao, bool isLink, ref int index) {

            object el;
            // For link elements the index is both the entry key and the IntOptional slot index, so
            // a link that is still unresolved can later be put into the right array slot.
            if (isLink) {
                el = ReadDataObjectLinkProperty(
                        io,
                        index.ToString(),
                        ao,
                        null,
                        (IntOptional)index);
            } else {
                // Element 2, for example, is read from key "2" inside the array's pushed prefix.
                el = Read(io, index.ToString(), ao.ElementType);
			}
            return el;
        }

        protected override void WriteArrayElement(NamedStringPipe io,
                                ArrayObject ao, bool isLink, int index) {

            object val = ao.GetElement(index);
            if (isLink) {
                WriteDataObjectLink(io, index.ToString(), (DataObject)val);
            } else {
                Write(io, index.ToString(), ao.ElementType, val);
            }
        }

        /// Object referencing and reading //////////////////////////////////////////

        protected override System.Type ReadTypeName(NamedStringPipe io, string key) {
            string nstype = io.GetOutput(key);
            if (nstype == null || nstype == string.Empty) {
                return null;
            }
            // An opening '<' means markup came back where a type name was expected, and that is
            // reported as a protocol error.
            if (nstype[0] == '<') {
                // markup received instead of a type name
                throw new ServerConnection.ProtocolError();
            }
            return TypeTransform.CsType(nstype);
        }

        protected override void WriteTypeName(NamedStringPipe io,
                                                    string key, System.Type type) {
            string nstype = TypeTransform.VmodlName(type);
            io.SetInput(key, nstype);
        }
        protected override string ReadManagedObjectId(NamedStringPipe io,
                                                string key, out string typeId) {
            string mid = io.GetOutput(key);
            if (mid == null) {
                typeId = null;
                return null;
            }
            // extract typeId
            int idx = mid.IndexOf(':');
            // For an id such as "T:7", typeId becomes "T". The whole string, prefix included, is
            // returned and then used as the managed-object cache key.
            Diagnostics.Assert( idx > 0 );

            typeId = mid.Substring(0, idx);
            return mid;
        }

        protected override void WriteManagedObjectId(NamedStringPipe io,
                                                    string key, string id) {
            io.SetInput(key, id);
        }

        protected override object ReadAnyTypedValue(NamedStringPipe io, System.Type objType) {
            // The caller has already pushed this value's key, so the payload sits under "any"
            // inside that prefix.
            return Read(io, TransportFlatImpl.ANY_TAG, objType);
        }
        protected override void WriteAnyTypedValue(NamedStringPipe io, object obj) {
            Write(io, TransportFlatImpl.ANY_TAG, obj.GetType(), obj);
        }

        protected override string ReadLinkKey(NamedStringPipe io) {
            // Read inside the link property's pushed prefix, matching WriteLinkKey.
            return io.GetOutput(TransportFlatImpl.LINK_TAG);
        }
        protected override void WriteLinkKey(NamedStringPipe io, string daoKey) {
            io.SetInput(TransportFlatImpl.LINK_TAG, daoKey);
        }

        protected override object ReadOperationOutput(NamedStringPipe source,
                                        string outputName, System.Type type) {
            return Read(source, outputName, type);
        }
        protected override void WriteOperationInput(NamedStringPipe sink,
                                        string inputName, System.Type inputType, object val) {
            Write(sink, inputName, inputType, val);
        }
    }/// class
}/// namespace

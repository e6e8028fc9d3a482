/*
 * Supplies the XML-specific hooks of TransportImpl: how array length and type, array elements,
 * type names, managed object ids, any-typed values, link keys and whole operation inputs and
 * outputs are laid out as named children in a NamedStringPipe. Each hook enters a child with
 * PushNamePrefix and leaves it with PopNamePrefix, and the base Read and Write do the per-type
 * work in between. Primitive-like values go under a _value child, while structured values are
 * written straight under the current name.
 */
#region using

using System;
using System.Xml;
using VirtualInfrastructure.Utils;
using static VirtualInfrastructure.EntityInvariants;

#endregion using

namespace VirtualInfrastructure.Vmdb
{
    [ReferentiallyIdentifiable]
    class TransportXmlImpl : TransportImpl
    {
        /// <summary>
        /// These types are carried as a single text value under the _value child rather than as
        /// nested members; enums, strings, DateTime, Type, MethodName and PropertyPath count as
        /// primitive here.
        /// </summary>
        static private bool IsPrimitiveType(Type type)
        {
            return type.IsPrimitive || type.IsEnum ||
                   type == typeof(string) ||
                   type == typeof(Type) ||
                   type == typeof(MethodName) ||
                   type == typeof(PropertyPath) ||
                   type == typeof(DateTime);
        }

        /////////////////////////////////////////////////////////////////////////////
        //
        // Attribute tags

        const string LENGTH_TAG = "_length";
        /// <summary>
        /// The reading and writing hooks must use the same child names, or values written by one
        /// side are not found by the other.
        /// </summary>
        const string TYPE_TAG = "_type";
        const string ELEMENT_TAG = "e";
        const string MOID_TAG = "moid";
        const string VALUE_TAG = "_value";
        const string LINK_TAG = "_key";
        /////////////////////////////////////////////////////////////////////////////
        // data translation

        protected override string Bool2String(bool b)
        {
            return b ? "true" : "false";
        }
        /////////////////////////////////////////////////////////////////////////////

        protected override int ReadArrayLength(NamedStringPipe io, string key)
        {
            // A missing key element reads as an empty array of length 0, and nothing is popped on
            // this path.
            if (!io.PushNamePrefix(key))
            {
                return 0;
            }

            string lengthText = io.GetOutput(LENGTH_TAG);
            io.PopNamePrefix();

            // Non-numeric length text makes Int32.Parse throw FormatException.
            return Int32.Parse(lengthText);
           
        }
        /////////////////////////////////////////////////////////////////////////////

        protected override void WriteArrayMetadata(NamedStringPipe io, string key, ArrayObject ao)
        {
            // Input <ArrayProperty>
            //           <key>
            //              <_length>42</_length>
            //              <_type>string</_type>
            //        </key>
            //           (<e id="#">value</e> | <e id="#" _key="x"><_type/><_value/></e>)+
            //       </ArrayPropety>

            io.PushNamePrefix(key);

            // For a three-element array this writes a _length child with the text 3 and a _type
            // child with the array class's VMODL name under the key element.
            io.SetInput(LENGTH_TAG, ao.Count.ToString());
            io.SetInput(TYPE_TAG, TypeTransform.VmodlName(ao.GetType()));

            io.PopNamePrefix();

        }
        /////////////////////////////////////////////////////////////////////////////

        const string INDEX_ATTRIBUTE_NAME = "id";

        protected override object ReadArrayElement(NamedStringPipe io, ArrayObject ao, bool isLink, ref int index)
        {

            // Input.  index receives the value of the id attribute, 
            //         isLink is true if attribute "_key" is set.
            //         io.Pre is prefixed with "e"

            object keyAttribute = null;
            // PushNamePrefix hands back the element's attribute through keyAttribute, and its text
            // gives the index; for example, id="2" sets index to 2.
            io.PushNamePrefix(ELEMENT_TAG, ref keyAttribute);

            string indexName = ((XmlAttribute)keyAttribute).Value;
            index = Int32.Parse(indexName);

            object elem;

            // Link elements are read through ReadDataObjectLinkProperty with the array and index;
            // other elements are read as the array's indexer type.
            if (isLink)
            {
                elem = ReadDataObjectLinkProperty(io, "", ao, null, index);
            }
            else
            {
                elem = Read(io, "", ao.ElementType);
            }

            io.PopNamePrefix();
            return elem;
        }
        /////////////////////////////////////////////////////////////////////////////

        protected override void WriteArrayElement(NamedStringPipe io, ArrayObject ao, bool isLink, int index)
        {
            // Return <e id="x" _key=y><_type>ty</_type><_value>val</_value/></e>               
            // Return <e id="x"ManagedObjectReference.write(X)</e>
            // Return <e id="x">xml_for(Any.write(X))</e>


            object keyAttribute = XmlOps.NewAttribute(INDEX_ATTRIBUTE_NAME);
            ((XmlAttribute)keyAttribute).Value = index.ToString();

            // The id attribute is filled before the push, so the element is written as, for
            // example, e with id="4" for index 4.
            io.PushNamePrefix(ELEMENT_TAG, ref keyAttribute);
            
            object val = ao.GetElement(index);
            if (isLink)
            {               
                // Link elements go through WriteDataObjectLink instead of being written as the
                // element type.
                WriteDataObjectLink(io, "", (DataObject)val);
            }
            else
            {
                Write(io, "", ao.ElementType, val);
            }
                        
            io.PopNamePrefix();
        }
        /////////////////////////////////////////////////////////////////////////////

        protected override Type ReadTypeName(NamedStringPipe io, string key)
        {
            // A missing key yields a null type rather than an exception.
            if (!io.PushNamePrefix(key))
            {
                return null;
            }
            string typeName = io.GetOutput(TYPE_TAG);
           io.PopNamePrefix();

           // CsType maps back the name that WriteTypeName wrote with VmodlName.
           return TypeTransform.CsType(typeName);
        }
        /////////////////////////////////////////////////////////////////////////////

        protected override void WriteTypeName(NamedStringPipe io, string key, Type type)
        {
            string vmodlTypeName = TypeTransform.VmodlName(type);

            io.PushNamePrefix(key);
            io.SetInput(TYPE_TAG, vmodlTypeName);
            io.PopNamePrefix();
        }
        /////////////////////////////////////////////////////////////////////////////

        protected override string ReadManagedObjectId(NamedStringPipe io, string key, out string typeId)
        {
            if (!io.PushNamePrefix(key))
            {
                typeId = null;
                return null;
            }

            typeId = io.GetOutput(TYPE_TAG);
            string id = io.GetOutput(MOID_TAG);
            io.PopNamePrefix();

            // The type and id are joined with a colon, for example type T and moid 7 give "T:7",
            // which is the form WriteManagedObjectId splits.
            return typeId + ":" + id;
        }
        /////////////////////////////////////////////////////////////////////////////

        protected override void WriteManagedObjectId(NamedStringPipe io, string key, string id)
        {
            io.PushNamePrefix(key);

           
            // The id splits at the first colon, and the assert requires the colon to be neither
            // first nor last: "T:7" gives type T and moid 7, and "T:a:b" gives type T and moid
            // a:b.
            int index = id.IndexOf(':');
            Diagnostics.Assert(index > 0 && index < id.Length - 1);
            string typeId = id.Substring(0, index);
            io.SetInput(TYPE_TAG, typeId);
            
            string suid = id.Substring(index + 1);
            io.SetInput(MOID_TAG, suid);
            
            io.PopNamePrefix();

        }
        /////////////////////////////////////////////////////////////////////////////

        protected override object ReadAnyTypedValue(NamedStringPipe io, Type type)
        {
            // Primitive values sit under a _value child, while structured values are read from the
            // current element itself, matching WriteAnyTypedValue.
            if (IsPrimitiveType(type))
            {
                return Read(io, VALUE_TAG, type);
            }
            else
            {
                return Read(io, "", type);
            }
        }
        /////////////////////////////////////////////////////////////////////////////

        protected override void WriteAnyTypedValue(NamedStringPipe io, object obj)
        {
            // The runtime type, not a declared type, decides how the value is laid out, so obj
            // must not be null.
            Type type = obj.GetType();

            if (IsPrimitiveType(type))
            {
                Write(io, VALUE_TAG, type, obj);
            }
            else
            {
                Write(io, "", type, obj);
            }
        }
        /////////////////////////////////////////////////////////////////////////////

        protected override string ReadLinkKey(NamedStringPipe io)
        {
            // The link key is read from the _key entry under the current prefix, the same name
            // that WriteLinkKey sets.
            return io.GetOutput(LINK_TAG);
        }
        /////////////////////////////////////////////////////////////////////////////

        protected override void WriteLinkKey(NamedStringPipe io, string daoKey)
        {
            io.SetInput(LINK_TAG, daoKey);
        }
        /////////////////////////////////////////////////////////////////////////////

        // Neither primitive types nor DataObjects can be encoded directly inside the xml document.  
        // Both these are treated specially. In general an xml doc has the form: 
        //     <ROOT_TAG> <well_formed_xml_doc/> </ROOT_TAG>
        // where the well_formed_xml_doc is a null doc of the form:
        const string SENTINEL_XML_DOC = "<NULL/>";
        const string ROOT_TAG = "ConfigRoot";

        protected override object ReadOperationOutput(NamedStringPipe source, string outputName, Type type)
        {
            // A missing output is replaced with the NULL sentinel document, so the reader still
            // gets well-formed XML rather than null text.
            String xmlvalue = source.GetOutput(outputName);

            if (xmlvalue == null)
            {
                // <NULL/>
                xmlvalue = SENTINEL_XML_DOC;
            }

            XmlFormatNamedStringPipe xsource = new XmlFormatNamedStringPipe();
            xsource.XmlText = xmlvalue;
 
            object returnvalue;
            // Primitive outputs are read from the _value child inside ConfigRoot, the layout that
            // WriteOperationInput produces for primitives.
            if (IsPrimitiveType(type))
            {
                xsource.PushNamePrefix(ROOT_TAG);
                returnvalue = Read(xsource, VALUE_TAG, type);
                xsource.PopNamePrefix();
            }
            else
            {
                returnvalue = Read(xsource, ROOT_TAG, type);
            }

            return returnvalue;
        }
        /////////////////////////////////////////////////////////////////////////////

        protected override void WriteOperationInput(NamedStringPipe sink, string inputName, Type type, object val)
        {
            // A null argument sets no input at all under inputName.
            if (val == null)
            {
                return;
            }
            
            if (val is OptionalValue)
            {
                // An optional is unwrapped and retyped by its boxed value, so a BoolOptional
                // holding true is written as a primitive Boolean under _value.
                val = ((OptionalValue)val).Value;
                type = val.GetType();
            }
            XmlFormatNamedStringPipe  xs = new XmlFormatNamedStringPipe();

            if (IsPrimitiveType(type))
            {
                // <Input name="type">
                //         <ConfigRoot>
                //                <_type>transport specific type</_type>
                //                <_value>actual value</_value>
                //         </ConfigRoot>
                // </Input>

                String typeName = VirtualInfrastructure.TypeTransform.VmodlName(type);

                // The primitive layout also writes a _type child; ReadOperationOutput uses the
                // declared type and does not read _type.
                xs.PushNamePrefix(ROOT_TAG);
                xs.SetInput(TYPE_TAG, typeName);
                Write(xs, VALUE_TAG, type, val);
                xs.PopNamePrefix();
            }
            else
            {
                // <Input name="type">
                //     xml_for( <ConfigRoot>
                //                 T.(TO_STRING_METHOD)(val)
                //              </ConfigRoot> )
                // </Input>
                Write(xs, ROOT_TAG, type, val);
            }

            // The whole XML document built in xs becomes the text of the single named input.
            string xmlText = xs.FormattedXmlText;

            sink.SetInput(inputName, xmlText);

        }
    }

}

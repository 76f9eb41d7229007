// Stands in for Toub.MediaCenter.Dvrms.Metadata, which read a recording's attributes through a
// Windows-only COM component. A .dvr-ms file is an ASF container, so this replacement hands on to
// TagLibSharp: "Title" from the content description, and each extended content descriptor under
// its own name.
using System;
using System.Collections;
using System.Globalization;

namespace Toub.MediaCenter.Dvrms.Metadata
{
    public class MetadataItem
    {
        public object Value { get; set; }
    }

    public class DvrmsMetadataEditor
    {
        private string mstrPath;

        public DvrmsMetadataEditor(string path)
        {
            mstrPath = path;
        }

        /// <summary>
        /// Attribute name to MetadataItem. The broadcast date is stored as text; where it reads as
        /// a date, its value is that DateTime.
        /// </summary>
        public IDictionary GetAttributes()
        {
            Hashtable objAttributes = new Hashtable();
            using (TagLib.Asf.File objFile = new TagLib.Asf.File(mstrPath))
            {
                TagLib.Asf.Tag objTag = (TagLib.Asf.Tag)objFile.GetTag(TagLib.TagTypes.Asf);
                objAttributes["Title"] = new MetadataItem() { Value = objTag.ContentDescriptionObject.Title };
                foreach (TagLib.Asf.ContentDescriptor objDescriptor in objTag.ExtendedContentDescriptionObject)
                {
                    object value = ValueOf(objDescriptor);
                    DateTime date;
                    if (objDescriptor.Name == "WM/MediaOriginalBroadcastDateTime" && DateTime.TryParse(value.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out date))
                    {
                        value = date;
                    }
                    objAttributes[objDescriptor.Name] = new MetadataItem() { Value = value };
                }
            }
            return objAttributes;
        }

        private static object ValueOf(TagLib.Asf.ContentDescriptor objDescriptor)
        {
            switch (objDescriptor.Type)
            {
                case TagLib.Asf.DataType.Bool: return objDescriptor.ToBool();
                case TagLib.Asf.DataType.Word: return objDescriptor.ToWord();
                case TagLib.Asf.DataType.DWord: return objDescriptor.ToDWord();
                case TagLib.Asf.DataType.QWord: return objDescriptor.ToQWord();
                case TagLib.Asf.DataType.Bytes: return objDescriptor.ToByteVector().Data;
                default: return objDescriptor.ToString();
            }
        }
    }
}

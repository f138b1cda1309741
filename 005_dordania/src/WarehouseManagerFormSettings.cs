/*
 * Holds boolean view options for the delivery order, delivery document, inventory, picking order
 * and picking document views, and converts them to and from XML. The settings can go to a string
 * or a file and come back from either. Each method builds its own XmlSerializer for this type. The
 * load methods return a new instance rather than filling the current one.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace dordania
{
    [Serializable]
    public class WarehouseManagerFormSettings
    {
        public bool DeliveryOrderViewOption1 { get; set; }
        public bool DeliveryOrderViewOption2 { get; set; }
        public bool DeliveryOrderViewOption3 { get; set; }
        public bool DeliveryOrderViewOption4 { get; set; }
        public bool DeliveryOrderViewOption5 { get; set; }
        public bool DeliveryOrderViewOption6 { get; set; }
        public bool DeliveryDocumentViewOption1 { get; set; }
        public bool DeliveryDocumentViewOption2 { get; set; }
        public bool DeliveryDocumentViewOption3 { get; set; }
        public bool DeliveryDocumentViewOption4 { get; set; }
        public bool DeliveryDocumentViewOption5 { get; set; }
        public bool DeliveryDocumentViewOption6 { get; set; }
        public bool InventoryViewOption1 { get; set; }
        public bool InventoryViewOption2 { get; set; }
        public bool PickingOrderViewOption1 { get; set; }
        public bool PickingOrderViewOption2 { get; set; }
        public bool PickingOrderViewOption3 { get; set; }
        public bool PickingOrderViewOption4 { get; set; }
        public bool PickingOrderViewOption5 { get; set; }
        public bool PickingDocumentViewOption1 { get; set; }
        public bool PickingDocumentViewOption2 { get; set; }
        public bool PickingDocumentViewOption3 { get; set; }
        public bool PickingDocumentViewOption4 { get; set; }
        public bool PickingDocumentViewOption5 { get; set; }
        public bool PickingDocumentViewOption6 { get; set; }

        public string XMLSerializeToString()
        {
            // XmlSerializer writes each public read/write property as an element named after it.
            // If a property is renamed, XML saved earlier loads with that option left false.
            XmlSerializer ser = new XmlSerializer(typeof(WarehouseManagerFormSettings));
            // StringWriter reports UTF-16, so the XML declaration in the returned string names
            // utf-16 as its encoding.
            StringWriter w = new StringWriter();
            ser.Serialize(w, this);
            return w.ToString();
        }

        public static WarehouseManagerFormSettings XMLDeserializeFromString(string Container)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(WarehouseManagerFormSettings));
            StringReader reader = new StringReader(Container);
            // A null string throws ArgumentNullException, and text that is not valid XML for this
            // type throws InvalidOperationException. Elements that match no property are skipped.
            return (WarehouseManagerFormSettings)serializer.Deserialize(reader);
        }
        public void XMLSerializeToFile(string aFileName)
        {
            XmlSerializer ser = new XmlSerializer(typeof(WarehouseManagerFormSettings));
            // StreamWriter creates the file or overwrites an existing one, writing UTF-8.
            StreamWriter w = new StreamWriter(aFileName);
            ser.Serialize(w, this);
            // Closing flushes the buffered XML to disk.
            w.Close();
        }
        public static WarehouseManagerFormSettings XMLDeserializeFromFile(string aFileName)
        {
            XmlSerializer ser = new XmlSerializer(typeof(WarehouseManagerFormSettings));
            // FileMode.Open throws FileNotFoundException when the file is absent. The using block
            // closes the stream even when deserialization throws.
            using (FileStream stream = new FileStream(aFileName, FileMode.Open))
            {
                return (WarehouseManagerFormSettings)ser.Deserialize(stream);
            }
        }
    }

}

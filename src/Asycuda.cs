/*
 * Builds an Awbolds XML manifest from a list of packages and shared voyage settings, and returns
 * it either as an XmlDocument or as text. GenerateXMLDocument appends the root, then one
 * Master_bol, then one Bol_segment per package numbered from 1. All of these are created from the
 * single TargetXML field. The GeneratePCS flag adds Degroupage_type_code, per-package HS codes and
 * a ctn_segment filled from the container properties. Set the properties, PackageCollection above
 * all, before asking for output, because generation reads them at that moment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace TELRAREX
{
    public class Asycuda
    {
        public List<PackageDTO> PackageCollection { get; set; }
        public string Customs_office_code { get; set; }
        public string Voyage_number { get; set; }
        public string Carrier_code { get; set; }
        public DateTime Date_of_departure { get; set; }
        public string Reference_number { get; set; }
        /// <summary>
        /// These default to an empty string, not null, so the Degroupage and container elements
        /// written when GeneratePCS is true get empty text if the properties were never set.
        /// </summary>
        public string Degroupage_type_code { get; set; } = "";
        public string Ctn_reference { get; set; } = "";
        public string Type_of_container { get; set; } = "";
        public string Empty_Full { get; set; } = "";
        /// <summary>
        /// When true, adds Degroupage_type_code to Master_bol, Goods_hs_code for packages with a
        /// non-empty HSCode, and a ctn_segment to each Bol_segment.
        /// </summary>
        public bool GeneratePCS { get; set; }
        /// <summary>
        /// Written both as Vessel_loading_code and as Place_of_loading_code in every Bol_segment.
        /// </summary>
        public string Vessel_code { get; set; }
        /// <summary>
        /// Written both as Vessel_discharge_code and as Place_of_unloading_code in every
        /// Bol_segment.
        /// </summary>
        public string PlaceOfUnloading_code { get; set; }
        public double Freight_charges { get; set; }
        public double Selected_Weight { get; set; }

        /// <summary>
        /// Picks the Gross_mass formula: ConvertToKilo divides by 2.20462 and truncates, while
        /// NoConversion keeps pounds. Any other value leaves Gross_mass empty.
        /// </summary>
        public WeightConversionOption ConversionOption { get; set; }

        public double Master_Waybill_Weight { get; set; }
        /// <summary>
        /// Used as a divisor of each package's FreightWeight in Gross_mass. A value of 1 leaves the
        /// weight unchanged and 2 halves it. A value of 0 gives Infinity, or NaN for a zero weight,
        /// as double division does.
        /// </summary>
        public double Master_Waybill_Weight_Reduction_Percent { get; set; }

        public string CourierCode { get; set; }
        /// <summary>
        /// Sent as Shipping_Agent_code in every Bol_segment.
        /// </summary>
        public string CompanyTRN { get; set; }

        /// <summary>
        /// Every node is created by this document, which XmlDocument requires before it accepts a
        /// node as a child. The builders add to it and never clear it.
        /// </summary>
        private XmlDocument TargetXML;

        public Asycuda()
        {
            TargetXML = new XmlDocument();
        }

        /// <summary>
        /// Generates into TargetXML and returns that same document object. Each instance can be
        /// generated only once: a second call here or in GetXMLText would append a second Awbolds
        /// root, which XmlDocument refuses with an InvalidOperationException.
        /// </summary>
        public XmlDocument GetXMLDocument()
        {
            GenerateXMLDocument();
            return TargetXML;
        }
        /// <summary>
        /// Generates, then serializes through an XmlTextWriter over a StringWriter. The writer
        /// keeps its default formatting, so the text is unindented, and it has no XML declaration
        /// because the document holds none.
        /// </summary>
        public string GetXMLText()
        {
            GenerateXMLDocument();
            StringWriter sw = new StringWriter();
            XmlTextWriter writer = new XmlTextWriter(sw);
            TargetXML.WriteTo(writer);
            return sw.ToString();
        }

        /// <summary>
        /// Order matters: the root must exist before Master_bol and the segments are appended under
        /// it, and Master_bol comes first in the output. Line numbers run from 1 in list order, so
        /// the third of three packages gets Line_number 3. A null PackageCollection throws at the
        /// foreach, and an empty one yields just the root and Master_bol.
        /// </summary>
        private void GenerateXMLDocument()
        {
            XmlNode AwboldsNode = GetAwboldsNode();
            GetMaster_bolNode(AwboldsNode);
            int LineNumber = 1;
            foreach (PackageDTO Entry in PackageCollection)
            {
                GetBol_segmentNode(AwboldsNode, Entry, LineNumber);
                LineNumber++;
            }
        }

        /// <summary>
        /// Creates the single document root and declares the XML Schema instance namespace on it
        /// through an xmlns:xsi attribute.
        /// </summary>
        private XmlNode GetAwboldsNode()
        {
            XmlNode AwboldsNode;
            //Creating Awbolds node
            AwboldsNode = TargetXML.CreateElement("Awbolds");
            XmlAttribute attr = TargetXML.CreateAttribute("xmlns:xsi");
            attr.Value = "http://www.w3.org/2001/XMLSchema-instance";
            AwboldsNode.Attributes.Append(attr);
            TargetXML.AppendChild(AwboldsNode);
            return AwboldsNode;
        }

        /// <summary>
        /// Fills Master_bol from the voyage properties in a fixed child order, writing
        /// Date_of_departure in yyyy-MM-dd form.
        /// </summary>
        private XmlNode GetMaster_bolNode(XmlNode AwboldsNode)
        {
            XmlNode Master_bolNode = TargetXML.CreateElement("Master_bol");
            //Set customs_office_code
            XmlNode Customs_office_codeNode = TargetXML.CreateElement("Customs_office_code");
            Customs_office_codeNode.InnerText = Customs_office_code;
            //Set voyage number
            XmlNode Voyage_numberNode = TargetXML.CreateElement("Voyage_number");
            Voyage_numberNode.InnerText = Voyage_number;
            //Set Date_of_departure
            XmlNode Date_of_departureNode = TargetXML.CreateElement("Date_of_departure");
            Date_of_departureNode.InnerText = Date_of_departure.ToString("yyyy-MM-dd");
            //Set Reference_number
            XmlNode Reference_numberNode = TargetXML.CreateElement("Reference_number");
            Reference_numberNode.InnerText = Reference_number;
            

            Master_bolNode.AppendChild(Customs_office_codeNode);
            Master_bolNode.AppendChild(Voyage_numberNode);
            Master_bolNode.AppendChild(Date_of_departureNode);
            Master_bolNode.AppendChild(Reference_numberNode);
            // Degroupage_type_code follows Reference_number, and only in PCS output.
            if (GeneratePCS)
            {
                //Set Degroupage_type_code
                XmlNode Degroupage_type_codeNode = TargetXML.CreateElement("Degroupage_type_code");
                Degroupage_type_codeNode.InnerText = Degroupage_type_code;
                Master_bolNode.AppendChild(Degroupage_type_codeNode);
            }
            AwboldsNode.AppendChild(Master_bolNode);
            return Master_bolNode;
        }

        /// <summary>
        /// Builds one Bol_segment for a package and appends it to the root. Children appear in
        /// append order: Bol_id, Transport_information, Load_unload_place, Traders_segment,
        /// Goods_segment, then ctn_segment if GeneratePCS is set, and finally an empty
        /// Value_segment. It always returns true.
        /// </summary>
        private bool GetBol_segmentNode(XmlNode AwboldsNode, PackageDTO TargetPackage, int LineNumber)
        {
            XmlNode Bol_segmentNode = TargetXML.CreateElement("Bol_segment");
            XmlNode Bol_idNode = TargetXML.CreateElement("Bol_id");
            XmlNode Bol_referenceNode = TargetXML.CreateElement("Bol_reference");
            Bol_referenceNode.InnerText = TargetPackage.AirWayBill;
            XmlNode Line_numberNode = TargetXML.CreateElement("Line_number");
            // LineNumber comes from GenerateXMLDocument's counter, so it is the package's 1-based
            // position in PackageCollection.
            Line_numberNode.InnerText = LineNumber.ToString();
            XmlNode Bol_natureNode = TargetXML.CreateElement("Bol_nature");
            Bol_natureNode.InnerText = "23";
            XmlNode Bol_type_codeNode = TargetXML.CreateElement("Bol_type_code");
            // The type code depends only on the shared Carrier_code: null or empty gives 705 and
            // any other text gives 740, the same for every package in one document.
            if (string.IsNullOrEmpty(Carrier_code))
            {
                Bol_type_codeNode.InnerText = "705";
            }
            else
            {
                Bol_type_codeNode.InnerText = "740";
            }
            Bol_idNode.AppendChild(Bol_referenceNode);
            Bol_idNode.AppendChild(Line_numberNode);
            Bol_idNode.AppendChild(Bol_natureNode);
            Bol_idNode.AppendChild(Bol_type_codeNode);
            Bol_segmentNode.AppendChild(Bol_idNode);

            //Get Transport_information node
            XmlNode Transport_informationNode = TargetXML.CreateElement("Transport_information");
            //Set Carrier child node
            XmlNode CarrierNode = TargetXML.CreateElement("Carrier");
            XmlNode Carrier_codeNode = TargetXML.CreateElement("Carrier_code");
            // Carrier_code is written even when it is empty, so the Carrier element is present in
            // every segment.
            Carrier_codeNode.InnerText = Carrier_code;
            CarrierNode.AppendChild(Carrier_codeNode);
            //Set Shipping_Agent child node
            XmlNode Shipping_AgentNode = TargetXML.CreateElement("Shipping_Agent");
            XmlNode Shipping_Agent_codeNode = TargetXML.CreateElement("Shipping_Agent_code");
            Shipping_Agent_codeNode.InnerText = CompanyTRN;
            Shipping_AgentNode.AppendChild(Shipping_Agent_codeNode);
            //Set Vessel_loading_code child node
            XmlNode Vessel_loading_codeNode = TargetXML.CreateElement("Vessel_loading_code");
            Vessel_loading_codeNode.InnerText = Vessel_code;
            //Set Vessel_discharge_code child node
            XmlNode Vessel_discharge_codeNode = TargetXML.CreateElement("Vessel_discharge_code");
            Vessel_discharge_codeNode.InnerText = PlaceOfUnloading_code;

            Transport_informationNode.AppendChild(CarrierNode);
            Transport_informationNode.AppendChild(Shipping_AgentNode);
            Transport_informationNode.AppendChild(Vessel_loading_codeNode);
            Transport_informationNode.AppendChild(Vessel_discharge_codeNode);
            Bol_segmentNode.AppendChild(Transport_informationNode);

            //Get Load_unload_place node
            XmlNode Load_unload_placeNode = TargetXML.CreateElement("Load_unload_place");
            XmlNode Place_of_loading_codeNode = TargetXML.CreateElement("Place_of_loading_code");
            Place_of_loading_codeNode.InnerText = Vessel_code;
            XmlNode Place_of_unloading_codeNode = TargetXML.CreateElement("Place_of_unloading_code");
            Place_of_unloading_codeNode.InnerText = PlaceOfUnloading_code;
            Load_unload_placeNode.AppendChild(Place_of_loading_codeNode);
            Load_unload_placeNode.AppendChild(Place_of_unloading_codeNode);
            Bol_segmentNode.AppendChild(Load_unload_placeNode);

            //Get Traders_segment Node
            XmlNode Traders_segmentNode = TargetXML.CreateElement("Traders_segment");
            //Get Exporter node
            XmlNode ExporterNode = TargetXML.CreateElement("Exporter");
            XmlNode Exporter_NameNode = TargetXML.CreateElement("Exporter_name");
            Exporter_NameNode.InnerText = TargetPackage.Exporter;
            ExporterNode.AppendChild(Exporter_NameNode);
            XmlNode Exporter_addressNode = TargetXML.CreateElement("Exporter_address");
            // Every Exporter_address gets this fixed text; only the exporter name comes from the
            // package.
            Exporter_addressNode.InnerText = "MIAMI";
            ExporterNode.AppendChild(Exporter_addressNode);
            //Append Exporter node to Traders_segment node
            Traders_segmentNode.AppendChild(ExporterNode);
            //Get Consignee Node
            XmlNode ConsigneeNode = TargetXML.CreateElement("Consignee");
            XmlNode Consignee_NameNode = TargetXML.CreateElement("Consignee_name");
            Consignee_NameNode.InnerText = TargetPackage.FullName;
            ConsigneeNode.AppendChild(Consignee_NameNode);
            XmlNode Consignee_addressNode = TargetXML.CreateElement("Consignee_address");
            Consignee_addressNode.InnerText = TargetPackage.CustomerAddress;
            ConsigneeNode.AppendChild(Consignee_addressNode);
            //Append Consignee node to Traders_segment node
            Traders_segmentNode.AppendChild(ConsigneeNode);
            //Append Traders_segment node to Bol_segment node
            Bol_segmentNode.AppendChild(Traders_segmentNode);

            //Get Goods_segment Node
            XmlNode Goods_segmentNode = TargetXML.CreateElement("Goods_segment");
            XmlNode Bol_NumberOfPackagesNode = TargetXML.CreateElement("Number_of_packages");
            // Each Bol_segment counts as one package here, and again in ctn_segment when
            // GeneratePCS is set.
            Bol_NumberOfPackagesNode.InnerText = "1";
            Goods_segmentNode.AppendChild(Bol_NumberOfPackagesNode);
            XmlNode Package_type_codeNode = TargetXML.CreateElement("Package_type_code");
            Package_type_codeNode.InnerText = TargetPackage.PackageType;
            Goods_segmentNode.AppendChild(Package_type_codeNode);
            // With ConvertToKilo, a FreightWeight of 11 and a reduction of 1 give 11 / 2.20462 =
            // 4.9895..., which times 100 is 498.95... and truncates to 498, so the result is 4.98.
            // Truncation never rounds up to 4.99.
            XmlNode Gross_massNode = TargetXML.CreateElement("Gross_mass");
            //Convert Pound weight to kilo when option is selected
            if (ConversionOption == WeightConversionOption.ConvertToKilo)
            {
                //Rap down to 2 value after the comma
                Gross_massNode.InnerText = (Math.Truncate(((TargetPackage.FreightWeight / 2.20462) / Master_Waybill_Weight_Reduction_Percent) * 100) / 100).ToString();
            }
            else if (ConversionOption == WeightConversionOption.NoConversion)
            {
                // Here the pounds are divided by the reduction and not truncated, so the text can
                // carry many decimals, as with 10 / 3. Like the other numbers written here,
                // ToString uses the current culture, so the decimal separator can be a comma.
                Gross_massNode.InnerText = (TargetPackage.FreightWeight / Master_Waybill_Weight_Reduction_Percent).ToString();
            }

            Goods_segmentNode.AppendChild(Gross_massNode);
            XmlNode Shipping_marksNode = TargetXML.CreateElement("Shipping_marks");
            Shipping_marksNode.InnerText = "AS ADDRESSED";
            Goods_segmentNode.AppendChild(Shipping_marksNode);
            XmlNode Goods_descriptionNode = TargetXML.CreateElement("Goods_description");
            Goods_descriptionNode.InnerText = TargetPackage.Description;
            Goods_segmentNode.AppendChild(Goods_descriptionNode);

            //Only include package HSCode for PCS
            if (TargetPackage.HSCode != "" && GeneratePCS)
            {
                // The HS code is written only when it is not the empty string and GeneratePCS is
                // true; in non-PCS output it is left out even when present.
                XmlNode Goods_hs_codeNode = TargetXML.CreateElement("Goods_hs_code");
                Goods_hs_codeNode.InnerText = TargetPackage.HSCode;
                Goods_segmentNode.AppendChild(Goods_hs_codeNode);
            }
            XmlNode Volume_in_cubic_metersNode = TargetXML.CreateElement("Volume_in_cubic_meters");
            // Volume and container count are fixed at 0 in every segment.
            Volume_in_cubic_metersNode.InnerText = "0";
            Goods_segmentNode.AppendChild(Volume_in_cubic_metersNode);
            XmlNode Num_of_ctn_for_this_bolNode = TargetXML.CreateElement("Num_of_ctn_for_this_bol");
            Num_of_ctn_for_this_bolNode.InnerText = "0";
            Goods_segmentNode.AppendChild(Num_of_ctn_for_this_bolNode);
            //Append Goods_segment node to Bol_segment node
            Bol_segmentNode.AppendChild(Goods_segmentNode);

            // The container reference, type and Empty_Full come from the shared properties, so
            // every package in the document gets the same container values. Only the description
            // is taken from each package.
            if (GeneratePCS)
            {
                //Get ctn_segment node
                XmlNode ctn_segmentNode = TargetXML.CreateElement("ctn_segment");
                XmlNode Ctn_referenceNode = TargetXML.CreateElement("Ctn_reference");
                Ctn_referenceNode.InnerText = Ctn_reference;
                ctn_segmentNode.AppendChild(Ctn_referenceNode);
                XmlNode Number_of_packagesNode = TargetXML.CreateElement("Number_of_packages");
                Number_of_packagesNode.InnerText = "1";
                ctn_segmentNode.AppendChild(Number_of_packagesNode);
                XmlNode Type_of_containerNode = TargetXML.CreateElement("Type_of_container");
                Type_of_containerNode.InnerText = Type_of_container;
                ctn_segmentNode.AppendChild(Type_of_containerNode);
                XmlNode Empty_FullNode = TargetXML.CreateElement("Empty_Full");
                Empty_FullNode.InnerText = Empty_Full;
                ctn_segmentNode.AppendChild(Empty_FullNode);
                XmlNode Ctn_goods_descriptionNode = TargetXML.CreateElement("Ctn_goods_description");
                Ctn_goods_descriptionNode.InnerText = TargetPackage.Description;
                ctn_segmentNode.AppendChild(Ctn_goods_descriptionNode);
                //Append ctn_segment node to Bol_segment node
                Bol_segmentNode.AppendChild(ctn_segmentNode);
            }

            //Get Value_segment node
            XmlNode Value_segmentNode = TargetXML.CreateElement("Value_segment");
            //Append Value_segment node to Bol_segment node
            Bol_segmentNode.AppendChild(Value_segmentNode);
            //Append Bol_segment node to Awbolds node
            AwboldsNode.AppendChild(Bol_segmentNode);

            return true;
        }
    }
}

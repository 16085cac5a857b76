/*
 * Builds an Awbolds XML manifest like Asycuda's, but takes most values from each PackageDTO and
 * writes only entries whose IncludeRecord is true. GenerateXMLDocument appends the root, then one
 * Master_bol that always has Degroupage_type_code, then one Bol_segment per included package. All
 * of these are created from the TargetXML field. Each segment adds a Notify trader, places
 * ctn_segment before Goods_segment, and fills Value_segment with freight, customs, insurance and
 * transport amounts and their currencies.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace TELRAREX
{
    public class AsycudaRegflo
    {
        /// <summary>
        /// Read in order by GenerateXMLDocument; entries with IncludeRecord false are skipped and
        /// do not use up a line number.
        /// </summary>
        public List<PackageDTO> PackageCollection { get; set; }
        /// <summary>
        /// Besides Master_bol, this code is also written as Vessel_discharge_code and
        /// Place_of_unloading_code in every Bol_segment.
        /// </summary>
        public string Customs_office_code { get; set; }
        public string Voyage_number { get; set; }
        public string Carrier_code { get; set; }
        public DateTime Date_of_departure { get; set; }
        public string Reference_number { get; set; }
        /// <summary>
        /// Unlike Asycuda, this has no default, and it is always written into Master_bol.
        /// </summary>
        public string Degroupage_type_code { get; set; }
        /// <summary>
        /// Written both as Vessel_loading_code and as Place_of_loading_code in every Bol_segment.
        /// </summary>
        public string Vessel_loading_code { get; set; }
        public double Selected_Weight { get; set; }

        public WeightConversionOption ConversionOption { get; set; }

        public double Master_Waybill_Weight { get; set; }
        public double Master_Waybill_Weight_Reduction_Percent { get; set; }

        public string CourierCode { get; set; }
        /// <summary>
        /// Sent as Shipping_Agent_code in every Bol_segment.
        /// </summary>
        public string CompanyTRN { get; set; }

        /// <summary>
        /// Owns every node: each builder creates nodes through this document, as XmlDocument
        /// requires of the nodes it accepts as children, and appends into it without clearing it.
        /// </summary>
        private XmlDocument TargetXML;

        public AsycudaRegflo()
        {
            TargetXML = new XmlDocument();
        }

        /// <summary>
        /// Generates and returns the live TargetXML. Only one generation is possible per instance:
        /// a second call here or to GetXMLText appends another Awbolds root, which XmlDocument
        /// refuses with an InvalidOperationException.
        /// </summary>
        public XmlDocument GetXMLDocument()
        {
            GenerateXMLDocument();
            return TargetXML;
        }
        /// <summary>
        /// Generates, then serializes through an XmlTextWriter with default formatting, so the text
        /// is unindented and has no XML declaration, since the document holds none.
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
        /// Line numbers count only included entries, so the sequence has no gaps: with A included,
        /// B excluded and C included, A gets 1 and C gets 2. A null PackageCollection throws at the
        /// foreach, and if every entry is excluded only the root and Master_bol remain.
        /// </summary>
        private void GenerateXMLDocument()
        {
            XmlNode AwboldsNode = GetAwboldsNode();
            GetMaster_bolNode(AwboldsNode);
            int LineNumber = 1;
            foreach (PackageDTO Entry in PackageCollection)
            {
                // Entries that fail this check are neither written nor counted, because LineNumber
                // advances only inside the branch.
                if (Entry.IncludeRecord)
                {
                    GetBol_segmentNode(AwboldsNode, Entry, LineNumber);
                    LineNumber++;
                }
            }
        }

        /// <summary>
        /// Creates the single document root and declares the XML Schema instance namespace on it
        /// through an xmlns:xsi attribute. It must run before anything is appended beneath the
        /// root.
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
        /// Writes the five Master_bol children in a fixed order, with Date_of_departure as
        /// yyyy-MM-dd. Unlike in Asycuda, Degroupage_type_code is not gated by any flag.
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
            //Set Degroupage_type_code
            XmlNode Degroupage_type_codeNode = TargetXML.CreateElement("Degroupage_type_code");
            Degroupage_type_codeNode.InnerText = Degroupage_type_code;

            Master_bolNode.AppendChild(Customs_office_codeNode);
            Master_bolNode.AppendChild(Voyage_numberNode);
            Master_bolNode.AppendChild(Date_of_departureNode);
            Master_bolNode.AppendChild(Reference_numberNode);
            Master_bolNode.AppendChild(Degroupage_type_codeNode);
            AwboldsNode.AppendChild(Master_bolNode);
            return Master_bolNode;
        }

        /// <summary>
        /// Builds one Bol_segment and appends it to the root, then always returns true. Child order
        /// follows the appends: Bol_id, Transport_information, Load_unload_place, Traders_segment,
        /// ctn_segment, Goods_segment and Value_segment. Moving an append changes the output order.
        /// </summary>
        private bool GetBol_segmentNode(XmlNode AwboldsNode, PackageDTO TargetPackage, int LineNumber)
        {
            XmlNode Bol_segmentNode = TargetXML.CreateElement("Bol_segment");
            XmlNode Bol_idNode = TargetXML.CreateElement("Bol_id");
            XmlNode Bol_referenceNode = TargetXML.CreateElement("Bol_reference");
            Bol_referenceNode.InnerText = TargetPackage.AirWayBill;
            XmlNode Line_numberNode = TargetXML.CreateElement("Line_number");
            // LineNumber is the running count of included packages, supplied by
            // GenerateXMLDocument.
            Line_numberNode.InnerText = LineNumber.ToString();
            XmlNode Bol_natureNode = TargetXML.CreateElement("Bol_nature");
            // Bol_nature is the same fixed code for every package.
            Bol_natureNode.InnerText = "23";
            XmlNode Bol_type_codeNode = TargetXML.CreateElement("Bol_type_code");
            // The package's MasterRecord flag picks the type code: true gives 711 and false gives
            // 710. Unlike Asycuda's shared rule, records in one document can therefore differ.
            if (TargetPackage.MasterRecord)
            {
                Bol_type_codeNode.InnerText = "711";
            }
            else
            {
                Bol_type_codeNode.InnerText = "710";
            }
            Bol_idNode.AppendChild(Bol_referenceNode);
            Bol_idNode.AppendChild(Line_numberNode);
            Bol_idNode.AppendChild(Bol_natureNode);
            Bol_idNode.AppendChild(Bol_type_codeNode);
            Bol_segmentNode.AppendChild(Bol_idNode);

            //Get Transport_information node
            XmlNode Transport_informationNode = TargetXML.CreateElement("Transport_information");
            //Set Shipping_Agent child node
            XmlNode Shipping_AgentNode = TargetXML.CreateElement("Shipping_Agent");
            // No Carrier element is written; Transport_information holds only the shipping agent,
            // loading and discharge codes.
            XmlNode Shipping_Agent_codeNode = TargetXML.CreateElement("Shipping_Agent_code");
            Shipping_Agent_codeNode.InnerText = CompanyTRN;
            Shipping_AgentNode.AppendChild(Shipping_Agent_codeNode);
            //Set Vessel_loading_code child node
            XmlNode Vessel_loading_codeNode = TargetXML.CreateElement("Vessel_loading_code");
            Vessel_loading_codeNode.InnerText = Vessel_loading_code;
            //Set Vessel_discharge_code child node
            XmlNode Vessel_discharge_codeNode = TargetXML.CreateElement("Vessel_discharge_code");
            // The discharge code reuses Customs_office_code rather than a separate property.
            Vessel_discharge_codeNode.InnerText = Customs_office_code;

            Transport_informationNode.AppendChild(Shipping_AgentNode);
            Transport_informationNode.AppendChild(Vessel_loading_codeNode);
            Transport_informationNode.AppendChild(Vessel_discharge_codeNode);

            Bol_segmentNode.AppendChild(Transport_informationNode);

            //Get Load_unload_place node
            XmlNode Load_unload_placeNode = TargetXML.CreateElement("Load_unload_place");
            XmlNode Place_of_loading_codeNode = TargetXML.CreateElement("Place_of_loading_code");
            Place_of_loading_codeNode.InnerText = Vessel_loading_code;
            XmlNode Place_of_unloading_codeNode = TargetXML.CreateElement("Place_of_unloading_code");
            // The unloading place also reuses Customs_office_code, so it always matches
            // Vessel_discharge_code.
            Place_of_unloading_codeNode.InnerText = Customs_office_code;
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
            // The exporter address comes from the package, not from a fixed text.
            Exporter_addressNode.InnerText = TargetPackage.ExporterAddress;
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
            //Get Notify Node
            XmlNode NotifyNode = TargetXML.CreateElement("Notify");
            XmlNode Notify_NameNode = TargetXML.CreateElement("Notify_name");
            // Notify name and address come from the package, and the Notify element is written for
            // every segment whatever their values.
            Notify_NameNode.InnerText = TargetPackage.Notify;
            NotifyNode.AppendChild(Notify_NameNode);
            XmlNode Notify_addressNode = TargetXML.CreateElement("Notify_address");
            Notify_addressNode.InnerText = TargetPackage.NotifyAddress;
            NotifyNode.AppendChild(Notify_addressNode);
            //Append Notify node to Traders_segment node
            Traders_segmentNode.AppendChild(NotifyNode);
            //Append Traders_segment node to Bol_segment node
            Bol_segmentNode.AppendChild(Traders_segmentNode);

            //Get ctn_segment node
            XmlNode ctn_segmentNode = TargetXML.CreateElement("ctn_segment");
            XmlNode Ctn_referenceNode = TargetXML.CreateElement("Ctn_reference");
            // Container values come from each package, so packages in one document can carry
            // different containers.
            Ctn_referenceNode.InnerText = TargetPackage.Ctn_reference;
            ctn_segmentNode.AppendChild(Ctn_referenceNode);
            XmlNode Number_of_packagesNode = TargetXML.CreateElement("Number_of_packages");
            // NumberOfPackages is written unchanged into both ctn_segment and Goods_segment, so
            // the two counts always agree.
            Number_of_packagesNode.InnerText = TargetPackage.NumberOfPackages;
            ctn_segmentNode.AppendChild(Number_of_packagesNode);
            XmlNode Type_of_containerNode = TargetXML.CreateElement("Type_of_container");
            Type_of_containerNode.InnerText = TargetPackage.Type_of_container;
            ctn_segmentNode.AppendChild(Type_of_containerNode);
            XmlNode Empty_FullNode = TargetXML.CreateElement("Empty_Full");
            Empty_FullNode.InnerText = TargetPackage.Empty_Full;
            ctn_segmentNode.AppendChild(Empty_FullNode);
            XmlNode Ctn_goods_descriptionNode = TargetXML.CreateElement("Ctn_goods_description");
            Ctn_goods_descriptionNode.InnerText = TargetPackage.Description;
            ctn_segmentNode.AppendChild(Ctn_goods_descriptionNode);

            //Append ctn_segment node to Bol_segment node
            Bol_segmentNode.AppendChild(ctn_segmentNode);

            //Get Goods_segment Node
            XmlNode Goods_segmentNode = TargetXML.CreateElement("Goods_segment");
            XmlNode Bol_NumberOfPackagesNode = TargetXML.CreateElement("Number_of_packages");
            Bol_NumberOfPackagesNode.InnerText = TargetPackage.NumberOfPackages;
            Goods_segmentNode.AppendChild(Bol_NumberOfPackagesNode);
            XmlNode Package_type_codeNode = TargetXML.CreateElement("Package_type_code");
            Package_type_codeNode.InnerText = TargetPackage.PackageType;
            Goods_segmentNode.AppendChild(Package_type_codeNode);
            XmlNode Gross_massNode = TargetXML.CreateElement("Gross_mass");
            // Gross_mass is FreightWeight exactly as stored, with no unit conversion, reduction or
            // truncation. ToString follows the current culture, so 12.5 may appear as 12,5.
            Gross_massNode.InnerText = TargetPackage.FreightWeight.ToString();
            Goods_segmentNode.AppendChild(Gross_massNode);
            XmlNode Shipping_marksNode = TargetXML.CreateElement("Shipping_marks");
            // Shipping marks come from the package instead of a fixed text.
            Shipping_marksNode.InnerText = TargetPackage.ShippingMarks;
            Goods_segmentNode.AppendChild(Shipping_marksNode);
            XmlNode Goods_descriptionNode = TargetXML.CreateElement("Goods_description");
            Goods_descriptionNode.InnerText = TargetPackage.Description;
            Goods_segmentNode.AppendChild(Goods_descriptionNode);

            //Only include Package HSCode Infomration
            if (TargetPackage.HSCode != "")
            {
                // Goods_hs_code is added whenever HSCode is not the empty string, with no PCS
                // condition.
                XmlNode Goods_hs_codeNode = TargetXML.CreateElement("Goods_hs_code");
                Goods_hs_codeNode.InnerText = TargetPackage.HSCode;
                Goods_segmentNode.AppendChild(Goods_hs_codeNode);
            }

            XmlNode Volume_in_cubic_metersNode = TargetXML.CreateElement("Volume_in_cubic_meters");
            // Volume and container count come from the package, so nonzero values reach the
            // output.
            Volume_in_cubic_metersNode.InnerText = TargetPackage.VolumeCubicMeter.ToString();
            Goods_segmentNode.AppendChild(Volume_in_cubic_metersNode);
            XmlNode Num_of_ctn_for_this_bolNode = TargetXML.CreateElement("Num_of_ctn_for_this_bol");
            Num_of_ctn_for_this_bolNode.InnerText = TargetPackage.NumCtnThisBOL.ToString();
            Goods_segmentNode.AppendChild(Num_of_ctn_for_this_bolNode);
            //Append Goods_segment node to Bol_segment node
            Bol_segmentNode.AppendChild(Goods_segmentNode);

            //Get Value_segment node
            XmlNode Value_segmentNode = TargetXML.CreateElement("Value_segment");
            //Get Freight_segment Node
            XmlNode Freight_segmentNode = TargetXML.CreateElement("Freight_segment");
            XmlNode PC_indicatorNode = TargetXML.CreateElement("PC_indicator");
            // Value_segment always holds the Freight, Customs, Insurance and Transport segments in
            // that order, each with an amount from the package and its currency code.
            PC_indicatorNode.InnerText = TargetPackage.PCIndicator;
            Freight_segmentNode.AppendChild(PC_indicatorNode);
            XmlNode Freight_valueNode = TargetXML.CreateElement("Freight_value");
            // Freight_value uses the package's Value property, and all four amounts are formatted
            // with ToString in the current culture.
            Freight_valueNode.InnerText = TargetPackage.Value.ToString();
            Freight_segmentNode.AppendChild(Freight_valueNode);
            XmlNode Freight_currencyNode = TargetXML.CreateElement("Freight_currency");
            Freight_currencyNode.InnerText = TargetPackage.FreightCurrency;
            Freight_segmentNode.AppendChild(Freight_currencyNode);
            //Append Freight_segment node to Value_segment node
            Value_segmentNode.AppendChild(Freight_segmentNode);
            //Get Customs_segment node
            XmlNode Customs_segmentNode = TargetXML.CreateElement("Customs_segment");
            XmlNode Customs_valueNode = TargetXML.CreateElement("Customs_value");
            Customs_valueNode.InnerText = TargetPackage.CustomsValue.ToString();
            Customs_segmentNode.AppendChild(Customs_valueNode);
            XmlNode Customs_currencyNode = TargetXML.CreateElement("Customs_currency");
            Customs_currencyNode.InnerText = TargetPackage.CustomsCurrency;
            Customs_segmentNode.AppendChild(Customs_currencyNode);
            //Append Customs_segment node to Value_segment node
            Value_segmentNode.AppendChild(Customs_segmentNode);
            //Get Insurance_segment node
            XmlNode Insurance_segmentNode = TargetXML.CreateElement("Insurance_segment");
            XmlNode Insurance_valueNode = TargetXML.CreateElement("Insurance_value");
            Insurance_valueNode.InnerText = TargetPackage.InsuranceValue.ToString();
            Insurance_segmentNode.AppendChild(Insurance_valueNode);
            XmlNode Insurance_currencyNode = TargetXML.CreateElement("Insurance_currency");
            Insurance_currencyNode.InnerText = TargetPackage.InsuranceCurrency;
            Insurance_segmentNode.AppendChild(Insurance_currencyNode);
            //Append Insurance_segment node to Value_segment node
            Value_segmentNode.AppendChild(Insurance_segmentNode);

            //Get Transport_segment node
            XmlNode Transport_segmentNode = TargetXML.CreateElement("Transport_segment");
            XmlNode Transport_valueNode = TargetXML.CreateElement("Transport_value");
            Transport_valueNode.InnerText = TargetPackage.TransportValue.ToString();
            Transport_segmentNode.AppendChild(Transport_valueNode);
            XmlNode Transport_currencyNode = TargetXML.CreateElement("Transport_currency");
            Transport_currencyNode.InnerText = TargetPackage.TransportCurrency;
            Transport_segmentNode.AppendChild(Transport_currencyNode);
            //Append Transport_segment node to Value_segment node
            Value_segmentNode.AppendChild(Transport_segmentNode);
            //Append Value_segment node to Bol_segment node
            Bol_segmentNode.AppendChild(Value_segmentNode);

            //Append Bol_segment node to Awbolds node
            AwboldsNode.AppendChild(Bol_segmentNode);


            return true;
        }
    }
}

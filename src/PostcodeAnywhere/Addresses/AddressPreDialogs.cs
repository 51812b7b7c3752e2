/*
 * Three pre-operation dialogs that ask which worksheet column holds the input and which columns
 * receive each returned item. They differ only in the title, the input list and the output list
 * they pass to FieldMappingPreDialog. Each typed property reads its mapping back through the base
 * indexer by key, so a property's key must match the first word of an entry given to the
 * constructor. Choose and Cleanse return the same address parts. Choose takes a postcode and
 * returns Country, while Cleanse takes a whole address and returns Postcode.
 */
using SyneLia.DataTools.PostcodeAnywhere.Miscellaneous;

namespace SyneLia.DataTools.PostcodeAnywhere.Addresses
{
    /// <summary>
    /// The postcode column, and where each part of the address the user chooses goes.
    /// </summary>
    public class ChooseAddressPreDialog : FieldMappingPreDialog
    {
        /// <summary>
        /// The first array lists the input fields, and the remaining arguments are output fields.
        /// Entries such as "PostTown Town City" are read back by their first word, PostTown, and
        /// are passed to the base as written.
        /// </summary>
        public ChooseAddressPreDialog()
            : base("Get Full Address from Postcode", new[] { "Postcode" }, "SubBuilding", "BuildingName", "BuildingNumber", "Company Organisation", "Department",
                   "POBox", "SecondaryStreet SubStreet", "PrimaryStreet Street", "DependentLocality Locality", "DoubleDependentLocality", "PostTown Town City",
                   "County", "Country", "TypeString Type") { }

        /// <summary>
        /// The input mapping, which is kept apart from the outputs by being in the array argument.
        /// </summary>
        public string Postcode { get { return this["Postcode"]; } }
        public string SubBuilding { get { return this["SubBuilding"]; } }
        public string BuildingName { get { return this["BuildingName"]; } }
        public string BuildingNumber { get { return this["BuildingNumber"]; } }
        /// <summary>
        /// The key is Company, the first word of the entry "Company Organisation".
        /// </summary>
        public string Company { get { return this["Company"]; } }
        public string Department { get { return this["Department"]; } }
        public string POBox { get { return this["POBox"]; } }
        /// <summary>
        /// The key is SecondaryStreet, from "SecondaryStreet SubStreet".
        /// </summary>
        public string SecondaryStreet { get { return this["SecondaryStreet"]; } }
        public string PrimaryStreet { get { return this["PrimaryStreet"]; } }
        public string DependentLocality { get { return this["DependentLocality"]; } }
        public string DoubleDependentLocality { get { return this["DoubleDependentLocality"]; } }
        /// <summary>
        /// The key is PostTown, from "PostTown Town City".
        /// </summary>
        public string PostTown { get { return this["PostTown"]; } }
        public string County { get { return this["County"]; } }
        /// <summary>
        /// Only this dialog asks for Country. The cleanse dialog asks for Postcode in its place.
        /// </summary>
        public string Country { get { return this["Country"]; } }
        /// <summary>
        /// The key is TypeString, not Type, following the entry "TypeString Type".
        /// </summary>
        public string TypeString { get { return this["TypeString"]; } }
    }

    /// <summary>
    /// The one-field address column, and where each part of the cleansed address goes.
    /// </summary>
    public class CleanseAddressPreDialog : FieldMappingPreDialog
    {
        /// <summary>
        /// The single input entry is "Address FullAddress", read back through the key Address.
        /// </summary>
        public CleanseAddressPreDialog()
            : base("Cleanse Addresses", new[] { "Address FullAddress" }, "SubBuilding", "BuildingName", "BuildingNumber", "Company Organisation", "Department",
                   "POBox", "SecondaryStreet SubStreet", "PrimaryStreet Street", "DependentLocality Locality", "DoubleDependentLocality", "PostTown Town City",
                   "County", "Postcode", "TypeString Type") { }

        /// <summary>
        /// The key is Address, the first word of the input entry.
        /// </summary>
        public string Address { get { return this["Address"]; } }
        /// <summary>
        /// Here Postcode is an output, the postcode of the cleansed address, not an input.
        /// </summary>
        public string Postcode { get { return this["Postcode"]; } }
        public string SubBuilding { get { return this["SubBuilding"]; } }
        public string BuildingName { get { return this["BuildingName"]; } }
        public string BuildingNumber { get { return this["BuildingNumber"]; } }
        /// <summary>
        /// The key is Company, as in the choose dialog.
        /// </summary>
        public string Company { get { return this["Company"]; } }
        public string Department { get { return this["Department"]; } }
        public string POBox { get { return this["POBox"]; } }
        public string SecondaryStreet { get { return this["SecondaryStreet"]; } }
        public string PrimaryStreet { get { return this["PrimaryStreet"]; } }
        public string DependentLocality { get { return this["DependentLocality"]; } }
        public string DoubleDependentLocality { get { return this["DoubleDependentLocality"]; } }
        public string PostTown { get { return this["PostTown"]; } }
        public string County { get { return this["County"]; } }
        /// <summary>
        /// The key is TypeString, from "TypeString Type".
        /// </summary>
        public string TypeString { get { return this["TypeString"]; } }
    }

    /// <summary>
    /// The postcode column, and where each Postzon item goes.
    /// </summary>
    public class GetPostzonPreDialog : FieldMappingPreDialog
    {
        /// <summary>
        /// Every entry is a single word, so each property's key is the entry itself.
        /// </summary>
        public GetPostzonPreDialog()
            : base("Retrieve Postzon Information", new[] { "Postcode" }, "CountryCode", "CountryName", "CountyCode", "CountyName", "DistrictCode", "DistrictName",
                   "Easting", "GovernmentOfficeCode", "GovernmentOfficeName", "Latitude", "LeaCode", "LeaName", "Longitude", "NhsPctCode", "NhsPctName",
                   "NhsShaCode", "NhsShaName", "Northing", "OsGrid", "WardCode", "WardName", "WestminsterConstituencyCode2010", "WestminsterConstituencyCode",
                   "WestminsterConstituencyName2010", "WestminsterConstituencyName", "WestminsterMP", "WestminsterParty") { }

        /// <summary>
        /// The one input. All the other keys below are outputs.
        /// </summary>
        public string Postcode { get { return this["Postcode"]; } }
        public string CountryCode { get { return this["CountryCode"]; } }
        public string CountryName { get { return this["CountryName"]; } }
        public string CountyCode { get { return this["CountyCode"]; } }
        public string CountyName { get { return this["CountyName"]; } }
        public string DistrictCode { get { return this["DistrictCode"]; } }
        public string DistrictName { get { return this["DistrictName"]; } }
        public string Easting { get { return this["Easting"]; } }
        public string GovernmentOfficeCode { get { return this["GovernmentOfficeCode"]; } }
        public string GovernmentOfficeName { get { return this["GovernmentOfficeName"]; } }
        /// <summary>
        /// Latitude and Longitude are separate outputs, each mapped to its own column.
        /// </summary>
        public string Latitude { get { return this["Latitude"]; } }
        public string LeaCode { get { return this["LeaCode"]; } }
        public string LeaName { get { return this["LeaName"]; } }
        public string Longitude { get { return this["Longitude"]; } }
        public string NhsPctCode { get { return this["NhsPctCode"]; } }
        public string NhsPctName { get { return this["NhsPctName"]; } }
        public string NhsShaCode { get { return this["NhsShaCode"]; } }
        public string NhsShaName { get { return this["NhsShaName"]; } }
        public string Northing { get { return this["Northing"]; } }
        public string OsGrid { get { return this["OsGrid"]; } }
        public string WardCode { get { return this["WardCode"]; } }
        public string WardName { get { return this["WardName"]; } }
        /// <summary>
        /// Read by key, so the order of these properties need not follow the constructor's list,
        /// which puts the 2010 fields first.
        /// </summary>
        public string WestminsterConstituencyCode { get { return this["WestminsterConstituencyCode"]; } }
        public string WestminsterConstituencyCode2010 { get { return this["WestminsterConstituencyCode2010"]; } }
        public string WestminsterConstituencyName { get { return this["WestminsterConstituencyName"]; } }
        public string WestminsterConstituencyName2010 { get { return this["WestminsterConstituencyName2010"]; } }
        public string WestminsterMP { get { return this["WestminsterMP"]; } }
        /// <summary>
        /// The last of the outputs. A key that appears here but not in the constructor's list would
        /// have no mapping entry to read.
        /// </summary>
        public string WestminsterParty { get { return this["WestminsterParty"]; } }
    }
}

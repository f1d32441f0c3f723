using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Ixrivo.Lorrara.Csr.SharedTypes.RCL
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "urn://x-artefacts-rkl/check-by-persons-list/1.0.2")]
    [XmlRoot(Namespace = "urn://x-artefacts-rkl/check-by-persons-list/1.0.2", IsNullable = false)]
    public class Request
    {

        private string bDayField;

        private string bMonthField;

        private string bYearField;

        private string documentIDField;

        private string documentIssueDateField;

        private string orgINNField;

        private string orgOGRNField;

        private string orgMnemonicISField;

        private string dateTimeReqOrgField;

        private string personReqIDField;

        private string routingCodeField;

        /// <remarks/>
        public string BDay
        {
            get
            {
                return this.bDayField;
            }
            set
            {
                this.bDayField = value;
            }
        }

        /// <remarks/>
        public string BMonth
        {
            get
            {
                return this.bMonthField;
            }
            set
            {
                this.bMonthField = value;
            }
        }

        /// <remarks/>
        public string BYear
        {
            get
            {
                return this.bYearField;
            }
            set
            {
                this.bYearField = value;
            }
        }

        /// <remarks/>
        public string DocumentID
        {
            get
            {
                return this.documentIDField;
            }
            set
            {
                this.documentIDField = value;
            }
        }

        /// <remarks/>
        public string DocumentIssueDate
        {
            get
            {
                return this.documentIssueDateField;
            }
            set
            {
                this.documentIssueDateField = value;
            }
        }

        /// <remarks/>
        public string OrgINN
        {
            get
            {
                return this.orgINNField;
            }
            set
            {
                this.orgINNField = value;
            }
        }

        /// <remarks/>
        public string OrgOGRN
        {
            get
            {
                return this.orgOGRNField;
            }
            set
            {
                this.orgOGRNField = value;
            }
        }

        /// <remarks/>
        public string OrgMnemonicIS
        {
            get
            {
                return this.orgMnemonicISField;
            }
            set
            {
                this.orgMnemonicISField = value;
            }
        }

        /// <remarks/>
        public string DateTimeReqOrg
        {
            get
            {
                return this.dateTimeReqOrgField;
            }
            set
            {
                this.dateTimeReqOrgField = value;
            }
        }

        /// <remarks/>
        public string PersonReqID
        {
            get
            {
                return this.personReqIDField;
            }
            set
            {
                this.personReqIDField = value;
            }
        }

        /// <remarks/>
        public string RoutingCode
        {
            get
            {
                return this.routingCodeField;
            }
            set
            {
                this.routingCodeField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "urn://x-artefacts-rkl/check-by-persons-list/1.0.2")]
    [XmlRoot(Namespace = "urn://x-artefacts-rkl/check-by-persons-list/1.0.2", IsNullable = false)]
    public class Response
    {

        private object[] itemsField;

        /// <remarks/>
        [XmlElement("ResultNeg", typeof(ResponseResultNeg))]
        [XmlElement("ResultPos", typeof(ResponseResultPos))]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "urn://x-artefacts-rkl/check-by-persons-list/1.0.2")]
    public class ResponseResultPos
    {

        private string firstNameField;

        private string lastNameField;

        private string middleNameField;

        private string fIOField;

        private string bDayField;

        private string bMonthField;

        private string bYearField;

        private string genderField;

        private string citizenshipField;

        private string typeDULField;

        private string documentIDField;

        private string documentIssueDateField;

        private string nameIssuingDULField;

        private string codeIssuingDULField;

        private string countryIssuingDULField;

        private string sNILSField;

        private string iNNField;

        private string dateAddRKLField;

        private string nameOIVField;

        private string reasonRKLField;

        private string gismuIDField;

        private string indDepartureField;

        private string dateUploadedField;

        /// <remarks/>
        public string FirstName
        {
            get
            {
                return this.firstNameField;
            }
            set
            {
                this.firstNameField = value;
            }
        }

        /// <remarks/>
        public string LastName
        {
            get
            {
                return this.lastNameField;
            }
            set
            {
                this.lastNameField = value;
            }
        }

        /// <remarks/>
        public string MiddleName
        {
            get
            {
                return this.middleNameField;
            }
            set
            {
                this.middleNameField = value;
            }
        }

        /// <remarks/>
        public string FIO
        {
            get
            {
                return this.fIOField;
            }
            set
            {
                this.fIOField = value;
            }
        }

        /// <remarks/>
        public string BDay
        {
            get
            {
                return this.bDayField;
            }
            set
            {
                this.bDayField = value;
            }
        }

        /// <remarks/>
        public string BMonth
        {
            get
            {
                return this.bMonthField;
            }
            set
            {
                this.bMonthField = value;
            }
        }

        /// <remarks/>
        public string BYear
        {
            get
            {
                return this.bYearField;
            }
            set
            {
                this.bYearField = value;
            }
        }

        /// <remarks/>
        public string Gender
        {
            get
            {
                return this.genderField;
            }
            set
            {
                this.genderField = value;
            }
        }

        /// <remarks/>
        public string Citizenship
        {
            get
            {
                return this.citizenshipField;
            }
            set
            {
                this.citizenshipField = value;
            }
        }

        /// <remarks/>
        public string TypeDUL
        {
            get
            {
                return this.typeDULField;
            }
            set
            {
                this.typeDULField = value;
            }
        }

        /// <remarks/>
        public string DocumentID
        {
            get
            {
                return this.documentIDField;
            }
            set
            {
                this.documentIDField = value;
            }
        }

        /// <remarks/>
        public string DocumentIssueDate
        {
            get
            {
                return this.documentIssueDateField;
            }
            set
            {
                this.documentIssueDateField = value;
            }
        }

        /// <remarks/>
        public string NameIssuingDUL
        {
            get
            {
                return this.nameIssuingDULField;
            }
            set
            {
                this.nameIssuingDULField = value;
            }
        }

        /// <remarks/>
        public string CodeIssuingDUL
        {
            get
            {
                return this.codeIssuingDULField;
            }
            set
            {
                this.codeIssuingDULField = value;
            }
        }

        /// <remarks/>
        public string CountryIssuingDUL
        {
            get
            {
                return this.countryIssuingDULField;
            }
            set
            {
                this.countryIssuingDULField = value;
            }
        }

        /// <remarks/>
        public string SNILS
        {
            get
            {
                return this.sNILSField;
            }
            set
            {
                this.sNILSField = value;
            }
        }

        /// <remarks/>
        public string INN
        {
            get
            {
                return this.iNNField;
            }
            set
            {
                this.iNNField = value;
            }
        }

        /// <remarks/>
        public string DateAddRKL
        {
            get
            {
                return this.dateAddRKLField;
            }
            set
            {
                this.dateAddRKLField = value;
            }
        }

        /// <remarks/>
        public string NameOIV
        {
            get
            {
                return this.nameOIVField;
            }
            set
            {
                this.nameOIVField = value;
            }
        }

        /// <remarks/>
        public string ReasonRKL
        {
            get
            {
                return this.reasonRKLField;
            }
            set
            {
                this.reasonRKLField = value;
            }
        }

        /// <remarks/>
        public string GismuID
        {
            get
            {
                return this.gismuIDField;
            }
            set
            {
                this.gismuIDField = value;
            }
        }

        /// <remarks/>
        public string IndDeparture
        {
            get
            {
                return this.indDepartureField;
            }
            set
            {
                this.indDepartureField = value;
            }
        }

        /// <remarks/>
        public string DateUploaded
        {
            get
            {
                return this.dateUploadedField;
            }
            set
            {
                this.dateUploadedField = value;
            }
        }
    }
}

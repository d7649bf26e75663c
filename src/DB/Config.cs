namespace syritia.DB
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Config
    {
        
        private Agent[] agentsField;
        
        private ClientConfig clientField;
        
        private DealerConfig[] dealersField;
        
        private NoteType[] noteTypesField;
        
        private NoteRecordType[] noteRecordTypesField;
        
        private NoteUserType[] noteUserTypesField;
        
        private TyreManufacturer[] tyreManufacturersField;
        
        private TyreSize[] tyreSizesField;
        
        private TyreSpeedRating[] tyreSpeedRatingsField;
        
        private TyreOption[] tyreOptionsField;
        
        private VatRate[] vatRatesField;
        
        private LanguageResource[] languageResourcesField;
        
        private Site siteField;
        
        public Agent[] Agents
        {
            get
            {
                return this.agentsField;
            }
            set
            {
                this.agentsField = value;
            }
        }
        
        public ClientConfig Client
        {
            get
            {
                return this.clientField;
            }
            set
            {
                this.clientField = value;
            }
        }
        
        public DealerConfig[] Dealers
        {
            get
            {
                return this.dealersField;
            }
            set
            {
                this.dealersField = value;
            }
        }
        
        public NoteType[] NoteTypes
        {
            get
            {
                return this.noteTypesField;
            }
            set
            {
                this.noteTypesField = value;
            }
        }
        
        public NoteRecordType[] NoteRecordTypes
        {
            get
            {
                return this.noteRecordTypesField;
            }
            set
            {
                this.noteRecordTypesField = value;
            }
        }
        
        public NoteUserType[] NoteUserTypes
        {
            get
            {
                return this.noteUserTypesField;
            }
            set
            {
                this.noteUserTypesField = value;
            }
        }
        
        public TyreManufacturer[] TyreManufacturers
        {
            get
            {
                return this.tyreManufacturersField;
            }
            set
            {
                this.tyreManufacturersField = value;
            }
        }
        
        public TyreSize[] TyreSizes
        {
            get
            {
                return this.tyreSizesField;
            }
            set
            {
                this.tyreSizesField = value;
            }
        }
        
        public TyreSpeedRating[] TyreSpeedRatings
        {
            get
            {
                return this.tyreSpeedRatingsField;
            }
            set
            {
                this.tyreSpeedRatingsField = value;
            }
        }
        
        public TyreOption[] TyreOptions
        {
            get
            {
                return this.tyreOptionsField;
            }
            set
            {
                this.tyreOptionsField = value;
            }
        }
        
        public VatRate[] VatRates
        {
            get
            {
                return this.vatRatesField;
            }
            set
            {
                this.vatRatesField = value;
            }
        }
        
        public LanguageResource[] LanguageResources
        {
            get
            {
                return this.languageResourcesField;
            }
            set
            {
                this.languageResourcesField = value;
            }
        }
        
        public Site Site
        {
            get
            {
                return this.siteField;
            }
            set
            {
                this.siteField = value;
            }
        }
    }
}

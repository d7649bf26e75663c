namespace syritia.DB {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TyreOrder {
        
        private int orderIdField;
        
        private int agentIdField;
        
        private int vhcIdField;
        
        private string extOrderIdField;
        
        private string supplierOrderIdField;
        
        private string orderRefField;
        
        private string commentsField;
        
        private bool allowSiteOverrideField;
        
        private bool allowBackOrderField;
        
        private bool allowPartShipmentField;
        
        private TyreSupplier supplierField;
        
        private TyreOrderLine[] linesField;
        
        public int OrderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }
        
        public int AgentId {
            get {
                return this.agentIdField;
            }
            set {
                this.agentIdField = value;
            }
        }
        
        public int VhcId {
            get {
                return this.vhcIdField;
            }
            set {
                this.vhcIdField = value;
            }
        }
        
        public string ExtOrderId {
            get {
                return this.extOrderIdField;
            }
            set {
                this.extOrderIdField = value;
            }
        }
        
        public string SupplierOrderId {
            get {
                return this.supplierOrderIdField;
            }
            set {
                this.supplierOrderIdField = value;
            }
        }
        
        public string OrderRef {
            get {
                return this.orderRefField;
            }
            set {
                this.orderRefField = value;
            }
        }
        
        public string Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        public bool AllowSiteOverride {
            get {
                return this.allowSiteOverrideField;
            }
            set {
                this.allowSiteOverrideField = value;
            }
        }
        
        public bool AllowBackOrder {
            get {
                return this.allowBackOrderField;
            }
            set {
                this.allowBackOrderField = value;
            }
        }
        
        public bool AllowPartShipment {
            get {
                return this.allowPartShipmentField;
            }
            set {
                this.allowPartShipmentField = value;
            }
        }
        
        public TyreSupplier Supplier {
            get {
                return this.supplierField;
            }
            set {
                this.supplierField = value;
            }
        }
        
        public TyreOrderLine[] Lines {
            get {
                return this.linesField;
            }
            set {
                this.linesField = value;
            }
        }
    }
}

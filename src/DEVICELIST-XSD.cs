#pragma warning disable 1591

namespace CommonLib {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class MEDIAGATEWAY {
        
        private long uIDField;
        
        private long typeField;
        
        private long parentUIDField;
        
        private string nameField;
        
        private string nameExtField;
        
        private string descriptionField;
        
        private string oIDField;
        
        private long unitCapField;
        
        private string versionField;
        
        private string addressField;
        
        private string wANAddressField;
        
        private long portField;
        
        private long hTTPPortField;
        
        private long rTSPPortField;
        
        private string idField;
        
        private string passwordField;
        
        private long ipField;
        
        private long patternField;
        
        private long ddnsActivateField;
        
        private string ddnsIdField;
        
        private long ddnsStatusField;

        private System.Collections.Generic.IList<DEVICEINFO> dEVICEINFOLISTField;

        private long systemUidField;

        public long UID {
            get {
                return this.uIDField;
            }
            set {
                this.uIDField = value;
            }
        }

        public long Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        public long ParentUID {
            get {
                return this.parentUIDField;
            }
            set {
                this.parentUIDField = value;
            }
        }

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public string NameExt {
            get {
                return this.nameExtField;
            }
            set {
                this.nameExtField = value;
            }
        }

        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        public string OID {
            get {
                return this.oIDField;
            }
            set {
                this.oIDField = value;
            }
        }

        public long UnitCap {
            get {
                return this.unitCapField;
            }
            set {
                this.unitCapField = value;
            }
        }

        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }

        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }

        public string WANAddress {
            get {
                return this.wANAddressField;
            }
            set {
                this.wANAddressField = value;
            }
        }

        public long Port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }

        public long HTTPPort {
            get {
                return this.hTTPPortField;
            }
            set {
                this.hTTPPortField = value;
            }
        }

        public long RTSPPort {
            get {
                return this.rTSPPortField;
            }
            set {
                this.rTSPPortField = value;
            }
        }

        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }

        public long IP {
            get {
                return this.ipField;
            }
            set {
                this.ipField = value;
            }
        }

        public long Pattern {
            get {
                return this.patternField;
            }
            set {
                this.patternField = value;
            }
        }

        public long DdnsActivate {
            get {
                return this.ddnsActivateField;
            }
            set {
                this.ddnsActivateField = value;
            }
        }

        public string DdnsId {
            get {
                return this.ddnsIdField;
            }
            set {
                this.ddnsIdField = value;
            }
        }

        public long DdnsStatus {
            get {
                return this.ddnsStatusField;
            }
            set {
                this.ddnsStatusField = value;
            }
        }

        public long SystemUid {
            get {
                return this.systemUidField;
            }
            set {
                this.systemUidField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("DEVICEINFO", IsNullable=false)]
        public System.Collections.Generic.IList<DEVICEINFO> DEVICEINFOLIST
        {
            get
            {
                return this.dEVICEINFOLISTField;
            }
            set
            {
                this.dEVICEINFOLISTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class DEVICEINFO {
        
        private long bROADCASTTYPEField;

        private DEVICE_JSON dEVICEField;

        private System.Collections.Generic.IList<CAMERA> cAMERAField;

        private System.Collections.Generic.IList<ALARMIN> aLARMINField;

        private System.Collections.Generic.IList<ALARMOUT> aLARMOUTField;

        private System.Collections.Generic.IList<EPOS> eposField;

        public long BROADCASTTYPE {
            get {
                return this.bROADCASTTYPEField;
            }
            set {
                this.bROADCASTTYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DEVICE")]
        public DEVICE_JSON DEVICE
        {
            get
            {
                return this.dEVICEField;
            }
            set
            {
                this.dEVICEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CAMERA")]
        public System.Collections.Generic.IList<CAMERA> CAMERA
        {
            get
            {
                return this.cAMERAField;
            }
            set
            {
                this.cAMERAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ALARMIN")]
        public System.Collections.Generic.IList<ALARMIN> ALARMIN
        {
            get
            {
                return this.aLARMINField;
            }
            set
            {
                this.aLARMINField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ALARMOUT")]
        public System.Collections.Generic.IList<ALARMOUT> ALARMOUT
        {
            get
            {
                return this.aLARMOUTField;
            }
            set
            {
                this.aLARMOUTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("EPOS")]
        public System.Collections.Generic.IList<EPOS> EPOS
        {
            get
            {
                return this.eposField;
            }
            set
            {
                this.eposField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class DEVICE_JSON {
        
        private long uIDField;
        
        private long typeField;
        
        private long parentUIDField;
        
        private string nameField;
        
        private string nameExtField;
        
        private string descriptionField;
        
        private string oIDField;
        
        private string vendorNameField;
        
        private string name2Field;
        
        private string modelNameField;
        
        private string modelTypeField;
        
        private long addressTypeField;
        
        private string mACAddressField;
        
        private string addressField;
        
        private long devicePortField;
        
        private long hTTPPortField;
        
        private long protocolTypeField;
        
        private string ddnsIDField;
        
        private string userIDField;
        
        private string passwordField;
        
        private long disableField;
        
        private TIMEZONE tIMEZONEField;

        private long systemUid;
        
        public long UID {
            get {
                return this.uIDField;
            }
            set {
                this.uIDField = value;
            }
        }
        
        public long Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public long ParentUID {
            get {
                return this.parentUIDField;
            }
            set {
                this.parentUIDField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string NameExt {
            get {
                return this.nameExtField;
            }
            set {
                this.nameExtField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string OID {
            get {
                return this.oIDField;
            }
            set {
                this.oIDField = value;
            }
        }
        
        public string VendorName {
            get {
                return this.vendorNameField;
            }
            set {
                this.vendorNameField = value;
            }
        }
        
        public string Name2 {
            get {
                return this.name2Field;
            }
            set {
                this.name2Field = value;
            }
        }
        
        public string ModelName {
            get {
                return this.modelNameField;
            }
            set {
                this.modelNameField = value;
            }
        }
        
        public string ModelType {
            get {
                return this.modelTypeField;
            }
            set {
                this.modelTypeField = value;
            }
        }
        
        public long AddressType {
            get {
                return this.addressTypeField;
            }
            set {
                this.addressTypeField = value;
            }
        }
        
        public string MACAddress {
            get {
                return this.mACAddressField;
            }
            set {
                this.mACAddressField = value;
            }
        }
        
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public long DevicePort {
            get {
                return this.devicePortField;
            }
            set {
                this.devicePortField = value;
            }
        }
        
        public long HTTPPort {
            get {
                return this.hTTPPortField;
            }
            set {
                this.hTTPPortField = value;
            }
        }
        
        public long ProtocolType {
            get {
                return this.protocolTypeField;
            }
            set {
                this.protocolTypeField = value;
            }
        }
        
        public string DdnsID {
            get {
                return this.ddnsIDField;
            }
            set {
                this.ddnsIDField = value;
            }
        }
        
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        public long Disable {
            get {
                return this.disableField;
            }
            set {
                this.disableField = value;
            }
        }
        
        public TIMEZONE TIMEZONE {
            get {
                return this.tIMEZONEField;
            }
            set {
                this.tIMEZONEField = value;
            }
        }

        public long SystemUID {
            get {
                return this.systemUid;
            }
            set {
                this.systemUid = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class TIMEZONE {
        private long useDSTField;

        private long biasField;

        private string startDSTField;

        private string endDSTField;

        private long gMTField;

        public long UseDST {
            get {
                return this.useDSTField;
            }
            set {
                this.useDSTField = value;
            }
        }

        public long Bias {
            get {
                return this.biasField;
            }
            set {
                this.biasField = value;
            }
        }

        public string StartDST {
            get {
                return this.startDSTField;
            }
            set {
                this.startDSTField = value;
            }
        }

        public string EndDST {
            get {
                return this.endDSTField;
            }
            set {
                this.endDSTField = value;
            }
        }

        public long GMT {
            get {
                return this.gMTField;
            }
            set {
                this.gMTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class CAMERA {
        
        private long uIDField;
        
        private long typeField;
        
        private long parentUIDField;
        
        private string nameField;
        
        private string nameExtField;
        
        private string descriptionField;
        
        private string oIDField;
        
        private long subTypeField;
        
        private long unitCapField;
        
        private string name2Field;
        
        private long videoUIDField;
        
        private long videoUID_LField;
        
        private long videoUID2Field;
        
        private long useAbsPtzField;
        
        private float angleField;
        
        private long cameraTypeField;
        
        private long streamTypeField;
        
        private long cameraInstallTypeField;
        
        private long immerVisionLenseTypeField;
        
        private string shortCutField;
        
        private long activationField;
        
        private EXTENTION eXTENTIONField;

        private long systemUId;

        public long UID {
            get {
                return this.uIDField;
            }
            set {
                this.uIDField = value;
            }
        }
        
        public long Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public long ParentUID {
            get {
                return this.parentUIDField;
            }
            set {
                this.parentUIDField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string NameExt {
            get {
                return this.nameExtField;
            }
            set {
                this.nameExtField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string OID {
            get {
                return this.oIDField;
            }
            set {
                this.oIDField = value;
            }
        }
        
        public long SubType {
            get {
                return this.subTypeField;
            }
            set {
                this.subTypeField = value;
            }
        }
        
        public long UnitCap {
            get {
                return this.unitCapField;
            }
            set {
                this.unitCapField = value;
            }
        }
        
        public string Name2 {
            get {
                return this.name2Field;
            }
            set {
                this.name2Field = value;
            }
        }
        
        public long VideoUID {
            get {
                return this.videoUIDField;
            }
            set {
                this.videoUIDField = value;
            }
        }
        
        public long VideoUID_L {
            get {
                return this.videoUID_LField;
            }
            set {
                this.videoUID_LField = value;
            }
        }
        
        public long VideoUID2 {
            get {
                return this.videoUID2Field;
            }
            set {
                this.videoUID2Field = value;
            }
        }
        
        public long UseAbsPtz {
            get {
                return this.useAbsPtzField;
            }
            set {
                this.useAbsPtzField = value;
            }
        }
        
        public float Angle {
            get {
                return this.angleField;
            }
            set {
                this.angleField = value;
            }
        }
        
        public long CameraType {
            get {
                return this.cameraTypeField;
            }
            set {
                this.cameraTypeField = value;
            }
        }
        
        public long StreamType {
            get {
                return this.streamTypeField;
            }
            set {
                this.streamTypeField = value;
            }
        }
        
        public long CameraInstallType {
            get {
                return this.cameraInstallTypeField;
            }
            set {
                this.cameraInstallTypeField = value;
            }
        }
        
        public long ImmerVisionLenseType {
            get {
                return this.immerVisionLenseTypeField;
            }
            set {
                this.immerVisionLenseTypeField = value;
            }
        }
        
        public string ShortCut {
            get {
                return this.shortCutField;
            }
            set {
                this.shortCutField = value;
            }
        }
        
        public long Activation {
            get {
                return this.activationField;
            }
            set {
                this.activationField = value;
            }
        }
        
        public EXTENTION EXTENTION {
            get {
                return this.eXTENTIONField;
            }
            set {
                this.eXTENTIONField = value;
            }
        }

        public long SystemUID {
            get {
                return this.systemUId;
            }
            set {
                this.systemUId = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ALARMIN {
        
        private long uIDField;
        
        private long typeField;
        
        private long parentUIDField;
        
        private string nameField;
        
        private string nameExtField;
        
        private string descriptionField;
        
        private string oIDField;
        
        private long subTypeField;
        
        private long activationField;

        private long systemUId;
        
        public long UID {
            get {
                return this.uIDField;
            }
            set {
                this.uIDField = value;
            }
        }
        
        public long Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public long ParentUID {
            get {
                return this.parentUIDField;
            }
            set {
                this.parentUIDField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string NameExt {
            get {
                return this.nameExtField;
            }
            set {
                this.nameExtField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string OID {
            get {
                return this.oIDField;
            }
            set {
                this.oIDField = value;
            }
        }
        
        public long SubType {
            get {
                return this.subTypeField;
            }
            set {
                this.subTypeField = value;
            }
        }
        
        public long Activation {
            get {
                return this.activationField;
            }
            set {
                this.activationField = value;
            }
        }

        public long SystemUID {
            get {
                return this.systemUId;
            }
            set {
                this.systemUId = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ALARMOUT {
        
        private long uIDField;
        
        private long typeField;
        
        private long parentUIDField;
        
        private string nameField;
        
        private string nameExtField;
        
        private string descriptionField;
        
        private string oIDField;
        
        private long subTypeField;
        
        private long activationField;

        private long systemUId;
        
        public long UID {
            get {
                return this.uIDField;
            }
            set {
                this.uIDField = value;
            }
        }
        
        public long Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public long ParentUID {
            get {
                return this.parentUIDField;
            }
            set {
                this.parentUIDField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string NameExt {
            get {
                return this.nameExtField;
            }
            set {
                this.nameExtField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string OID {
            get {
                return this.oIDField;
            }
            set {
                this.oIDField = value;
            }
        }
        
        public long SubType {
            get {
                return this.subTypeField;
            }
            set {
                this.subTypeField = value;
            }
        }
        
        public long Activation {
            get {
                return this.activationField;
            }
            set {
                this.activationField = value;
            }
        }

        public long SystemUID {
            get {
                return this.systemUId;
            }
            set {
                this.systemUId = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class EPOS {
        
        private long uIDField;
        
        private long typeField;
        
        private long parentUIDField;
        
        private string nameField;
        
        private string nameExtField;
        
        private string descriptionField;
        
        private string oIDField;
        
        private long subTypeField;
        
        private long activationField;

        private long systemUId;
        
        public long UID {
            get {
                return this.uIDField;
            }
            set {
                this.uIDField = value;
            }
        }
        
        public long Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public long ParentUID {
            get {
                return this.parentUIDField;
            }
            set {
                this.parentUIDField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string NameExt {
            get {
                return this.nameExtField;
            }
            set {
                this.nameExtField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string OID {
            get {
                return this.oIDField;
            }
            set {
                this.oIDField = value;
            }
        }
        
        public long SubType {
            get {
                return this.subTypeField;
            }
            set {
                this.subTypeField = value;
            }
        }
        
        public long Activation {
            get {
                return this.activationField;
            }
            set {
                this.activationField = value;
            }
        }

        public long SystemUID {
            get {
                return this.systemUId;
            }
            set {
                this.systemUId = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class DEVICEINFOLIST {
        
        private System.Collections.Generic.IList<DEVICEINFO> dEVICEINFOField;
        
        [System.Xml.Serialization.XmlElementAttribute("DEVICEINFO")]
        public System.Collections.Generic.IList<DEVICEINFO> DEVICEINFO {
            get {
                return this.dEVICEINFOField;
            }
            set {
                this.dEVICEINFOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class AnnouncementList {
        private System.Collections.Generic.IList<Announcement> announcementField;
        
        [System.Xml.Serialization.XmlElementAttribute("Announcement")]
        public System.Collections.Generic.IList<Announcement> Announcement {
            get {
                return this.announcementField;
            }
            set {
                this.announcementField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Announcement {
        
        private string announcementIDField;
        
        private string announcementDateField;
        
        private string announcementTitleField;
        
        private long initialDateField;
        
        private string InitialAuthorUIDField;
        
        private string InitialAuthorNameField;
        
        private AnnouncementGroup announcementGroupField;
        
        private System.Collections.Generic.IList<AnnouncementObject> announcementObjectField;
        
        public string AnnouncementID {
            get {
                return this.announcementIDField;
            }
            set {
                this.announcementIDField = value;
            }
        }
        
        public string AnnouncementDate {
            get {
                return this.announcementDateField;
            }
            set {
                this.announcementDateField = value;
            }
        }
        
        public string AnnouncementTitle {
            get {
                return this.announcementTitleField;
            }
            set {
                this.announcementTitleField = value;
            }
        }
        
        public long InitialDate {
            get {
                return this.initialDateField;
            }
            set {
                this.initialDateField = value;
            }
        }
        
        public string InitialAuthorUID {
            get {
                return this.InitialAuthorUIDField;
            }
            set {
                this.InitialAuthorUIDField = value;
            }
        }
        
        public string InitialAuthorName {
            get {
                return this.InitialAuthorNameField;
            }
            set {
                this.InitialAuthorNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("GroupUID", IsNullable=false)]
        public AnnouncementGroup AnnouncementGroup {
            get {
                return this.announcementGroupField;
            }
            set {
                this.announcementGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AnnouncementObject")]
        public System.Collections.Generic.IList<AnnouncementObject> AnnouncementObject {
            get {
                return this.announcementObjectField;
            }
            set {
                this.announcementObjectField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class AnnouncementObject {
        
        private string authorUIDField;
        
        private string authorParentUID;
        
        private bool authorUIDFieldSpecified;
        
        private string authorIDField;
        
        private long statusField;
        
        private long lastUpdateField;
        
        private string descriptionField;
        
        public string AuthorUID {
            get {
                return this.authorUIDField;
            }
            set {
                this.authorUIDField = value;
            }
        }
        
        public string AuthorParentUID {
            get {
                return this.authorParentUID;
            }
            set {
                this.authorParentUID = value;
            }
        }
        
        public string AuthorID {
            get {
                return this.authorIDField;
            }
            set {
                this.authorIDField = value;
            }
        }
        
        public long Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public long LastUpdate {
            get {
                return this.lastUpdateField;
            }
            set {
                this.lastUpdateField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class AnnouncementGroup {
        
        private System.Collections.Generic.IList<string> groupUIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("GroupUID")]
        public System.Collections.Generic.IList<string> GroupUID {
            get {
                return this.groupUIDField;
            }
            set {
                this.groupUIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Result {
        
        private string uIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("UID")]
        public string UID {
            get {
                return this.uIDField;
            }
            set {
                this.uIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class DEVICEUIDLIST {
        
        private System.Collections.Generic.IList<string> uIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("UID")]
        public System.Collections.Generic.IList<string> UID {
            get {
                return this.uIDField;
            }
            set {
                this.uIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ComponentList {
        
        private System.Collections.Generic.IList<Component> componentField;
        
        [System.Xml.Serialization.XmlElementAttribute("Component")]
        public System.Collections.Generic.IList<Component> Component {
            get {
                return this.componentField;
            }
            set {
                this.componentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Component {
        
        private long uIDField;
        
        private long typeField;
        
        private long parentUIDField;
        
        private string nameField;
        
        private string nameExtField;
        
        private string descriptionField;
        
        private long subTypeField;
        
        private string oIDField;
        
        private string addressField;
        
        private long portField;
        
        private string userIDField;
        
        private string passwordField;
        
        private long unitCapField;
        
        private string versionField;
        
        private long dDNSEnableField;
        
        private string dDNSIDField;
        
        private long dDNSStatusField;
        
        private long systemuidField;
        
        private long uuidField;
        
        private System.Collections.Generic.IList<Meta> metaField;
        
        private Component_DeviceList Component_DeviceListField;
        
        public long UID {
            get {
                return this.uIDField;
            }
            set {
                this.uIDField = value;
            }
        }
        
        public long Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public long ParentUID {
            get {
                return this.parentUIDField;
            }
            set {
                this.parentUIDField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string NameExt {
            get {
                return this.nameExtField;
            }
            set {
                this.nameExtField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public long SubType {
            get {
                return this.subTypeField;
            }
            set {
                this.subTypeField = value;
            }
        }
        
        public string OID {
            get {
                return this.oIDField;
            }
            set {
                this.oIDField = value;
            }
        }
        
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public long Port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
        
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        public long UnitCap {
            get {
                return this.unitCapField;
            }
            set {
                this.unitCapField = value;
            }
        }
        
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public long DDNSEnable {
            get {
                return this.dDNSEnableField;
            }
            set {
                this.dDNSEnableField = value;
            }
        }
        
        public string DDNSID {
            get {
                return this.dDNSIDField;
            }
            set {
                this.dDNSIDField = value;
            }
        }
        
        public long DDNSStatus {
            get {
                return this.dDNSStatusField;
            }
            set {
                this.dDNSStatusField = value;
            }
        }
        
        public long systemuid {
            get {
                return this.systemuidField;
            }
            set {
                this.systemuidField = value;
            }
        }
        
        public long uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Meta")]
        public System.Collections.Generic.IList<Meta> Meta {
            get {
                return this.metaField;
            }
            set {
                this.metaField = value;
            }
        }
        
        public Component_DeviceList Component_DeviceList {
            get {
                return this.Component_DeviceListField;
            }
            set {
                this.Component_DeviceListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Meta {
        
        private string keyField;
        
        private string valueField;
        
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Component_DeviceList {
        
        private System.Collections.Generic.IList<Component_Device> Component_DeviceField;
        
        private Pagenation pagenationField;
        
        [System.Xml.Serialization.XmlElementAttribute("Device")]
        public System.Collections.Generic.IList<Component_Device> Device {
            get {
                return this.Component_DeviceField;
            }
            set {
                this.Component_DeviceField = value;
            }
        }
        
        public Pagenation Pagenation {
            get {
                return this.pagenationField;
            }
            set {
                this.pagenationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class EXTENTION {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Component_Device {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Pagenation {
    }
}

#pragma warning restore 1591

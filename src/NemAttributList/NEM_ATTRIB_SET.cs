using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace NemAttributList
{
    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class NEM_ATTRIB_SET
    {

        #region Fields

        private List<object> itemsField;

        private string kEYField;
        #endregion

        public NEM_ATTRIB_SET()
        {
            this.itemsField = new List<object>();
            this.KEY = "0 0 11 100 0 0 0 1";
        }

        /// <remarks/>
        [XmlElement("NEM_ATTRIB_P", typeof(NEM_ATTRIB_SETNEM_ATTRIB_P), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlElement("NEM_ATTRIB_I", typeof(NEM_ATTRIB_SETNEM_ATTRIB_I), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlElement("NEM_ATTRIB_R", typeof(NEM_ATTRIB_SETNEM_ATTRIB_R), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlElement("NEM_ATTRIB_S", typeof(NEM_ATTRIB_SETNEM_ATTRIB_S), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlElement("NEM_ATTRIB_W", typeof(NEM_ATTRIB_SETNEM_ATTRIB_W), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlElement("NEM_ATTRIB_Y", typeof(NEM_ATTRIB_SETNEM_ATTRIB_Y), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlElement("NEM_ATTRIB_B", typeof(NEM_ATTRIB_SETNEM_ATTRIB_B), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlElement("NEM_ATTRIB_C", typeof(NEM_ATTRIB_SETNEM_ATTRIB_C), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlElement("NEM_ATTRIB_D", typeof(NEM_ATTRIB_SETNEM_ATTRIB_D), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlElement("NEM_ATTRIB_E", typeof(NEM_ATTRIB_SETNEM_ATTRIB_E), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<object> Items
        {
            get => this.itemsField;
            set => this.itemsField = value;
        }

        /// <remarks/>
        [XmlAttributeAttribute]
        public string KEY
        {
            get => this.kEYField;
            set => this.kEYField = value;
        }
    }

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlTypeAttribute(AnonymousType = true)]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class NEM_ATTRIB_SETNEM_ATTRIB_B
    {

        #region Fields

        private uint iFNRField;

        private string[] vALUEField;
        #endregion

        public NEM_ATTRIB_SETNEM_ATTRIB_B()
        {
        }

        /// <remarks/>
        public uint IFNR
        {
            get => this.iFNRField;
            set => this.iFNRField = value;
        }

        /// <remarks/>
        [XmlElement("VALUE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] VALUE
        {
            get => this.vALUEField;
            set => this.vALUEField = value;
        }
    }

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlTypeAttribute(AnonymousType = true)]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class NEM_ATTRIB_SETNEM_ATTRIB_C
    {

        #region Fields

        private uint iFNRField;

        private string vALUEField;
        #endregion

        public NEM_ATTRIB_SETNEM_ATTRIB_C()
        {
        }

        /// <remarks/>
        public uint IFNR
        {
            get => this.iFNRField;
            set => this.iFNRField = value;
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VALUE
        {
            get => this.vALUEField;
            set => this.vALUEField = value;
        }
    }

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlTypeAttribute(AnonymousType = true)]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class NEM_ATTRIB_SETNEM_ATTRIB_D
    {

        #region Fields

        private uint iFNRField;

        private System.DateTime vALUEField;
        #endregion

        public NEM_ATTRIB_SETNEM_ATTRIB_D()
        {
        }

        /// <remarks/>
        public uint IFNR
        {
            get => this.iFNRField;
            set => this.iFNRField = value;
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
        public System.DateTime VALUE
        {
            get => this.vALUEField;
            set => this.vALUEField = value;
        }
    }

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlTypeAttribute(AnonymousType = true)]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class NEM_ATTRIB_SETNEM_ATTRIB_E
    {

        #region Fields

        private uint iFNRField;
        #endregion

        public NEM_ATTRIB_SETNEM_ATTRIB_E()
        {
        }

        /// <remarks/>
        public uint IFNR
        {
            get => this.iFNRField;
            set => this.iFNRField = value;
        }
    }

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlTypeAttribute(AnonymousType = true)]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class NEM_ATTRIB_SETNEM_ATTRIB_I
    {

        #region Fields

        private uint iFNRField;

        private string vALUEField;
        #endregion

        public NEM_ATTRIB_SETNEM_ATTRIB_I()
        {
        }

        /// <remarks/>
        public uint IFNR
        {
            get => this.iFNRField;
            set => this.iFNRField = value;
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string VALUE
        {
            get => this.vALUEField;
            set => this.vALUEField = value;
        }
    }

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlTypeAttribute(AnonymousType = true)]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class NEM_ATTRIB_SETNEM_ATTRIB_P
    {

        #region Fields

        private uint iFNRField;

        private string[] vALUEField;
        #endregion

        public NEM_ATTRIB_SETNEM_ATTRIB_P()
        {
        }

        /// <remarks/>
        public uint IFNR
        {
            get => this.iFNRField;
            set => this.iFNRField = value;
        }

        /// <remarks/>
        [XmlElement("VALUE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] VALUE
        {
            get => this.vALUEField;
            set => this.vALUEField = value;
        }
    }

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlTypeAttribute(AnonymousType = true)]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class NEM_ATTRIB_SETNEM_ATTRIB_R
    {

        #region Fields

        private uint iFNRField;

        private double vALUEField;
        #endregion

        public NEM_ATTRIB_SETNEM_ATTRIB_R()
        {
        }

        /// <remarks/>
        public uint IFNR
        {
            get => this.iFNRField;
            set => this.iFNRField = value;
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double VALUE
        {
            get => this.vALUEField;
            set => this.vALUEField = value;
        }
    }

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlTypeAttribute(AnonymousType = true)]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class NEM_ATTRIB_SETNEM_ATTRIB_S
    {

        #region Fields

        private uint iFNRField;

        private string[] vALUEField;
        #endregion

        public NEM_ATTRIB_SETNEM_ATTRIB_S()
        {
        }

        /// <remarks/>
        public uint IFNR
        {
            get => this.iFNRField;
            set => this.iFNRField = value;
        }

        /// <remarks/>
        [XmlElement("VALUE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] VALUE
        {
            get => this.vALUEField;
            set => this.vALUEField = value;
        }
    }

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlTypeAttribute(AnonymousType = true)]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class NEM_ATTRIB_SETNEM_ATTRIB_W
    {

        #region Fields

        private uint iFNRField;

        private string vALUEField;
        #endregion

        public NEM_ATTRIB_SETNEM_ATTRIB_W()
        {
        }

        /// <remarks/>
        public uint IFNR
        {
            get => this.iFNRField;
            set => this.iFNRField = value;
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VALUE
        {
            get => this.vALUEField;
            set => this.vALUEField = value;
        }
    }

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlTypeAttribute(AnonymousType = true)]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class NEM_ATTRIB_SETNEM_ATTRIB_Y
    {

        #region Fields

        private uint iFNRField;

        private string[] vALUEField;
        #endregion

        public NEM_ATTRIB_SETNEM_ATTRIB_Y()
        {
        }

        /// <remarks/>
        public uint IFNR
        {
            get => this.iFNRField;
            set => this.iFNRField = value;
        }

        /// <remarks/>
        [XmlElement("VALUE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] VALUE
        {
            get => this.vALUEField;
            set => this.vALUEField = value;
        }
    }
}

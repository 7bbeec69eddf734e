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
    public class NEM_ATTRIBUTES
    {

        #region Fields

        private List<NEM_ATTRIB_SET> nEM_ATTRIB_SETField;
        #endregion

        public NEM_ATTRIBUTES()
        {
            this.nEM_ATTRIB_SETField = new List<NEM_ATTRIB_SET>();
        }

        /// <remarks/>
        [XmlElement("NEM_ATTRIB_SET", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<NEM_ATTRIB_SET> NEM_ATTRIB_SET
        {
            get => this.nEM_ATTRIB_SETField;
            set => this.nEM_ATTRIB_SETField = value;
        }
    }
}

using System;

namespace ShortcutOrganiser.ExternalWebService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class WSApplicationVersion : BaseEntity
    {
        #region Private Properties
            private string versionField;
            private byte[] contentField;
            private string responseIDField;
        #endregion

        #region Public Properties
            public string Version
            {
                get
                {
                    return this.versionField;
                }
                set
                {
                    this.versionField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
            public byte[] Content
            {
                get
                {
                    return this.contentField;
                }
                set
                {
                    this.contentField = value;
                }
            }

            public string ResponseID
            {
                get
                {
                    return this.responseIDField;
                }
                set
                {
                    this.responseIDField = value;
                }
            }
        #endregion
    }
}

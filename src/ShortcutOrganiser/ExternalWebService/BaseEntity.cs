using System;

namespace ShortcutOrganiser.ExternalWebService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WSApplicationVersion))]
    public class BaseEntity
    {
        #region Private Properties
            private int idField;
            private System.DateTime dateCreatedField;
            private System.DateTime lastUpdatedDateField;
        #endregion

        #region Public Properties
            public int ID
            {
                get
                {
                    return this.idField;
                }
                set
                {
                    this.idField = value;
                }
            }

            public System.DateTime DateCreated
            {
                get
                {
                    return this.dateCreatedField;
                }
                set
                {
                    this.dateCreatedField = value;
                }
            }

            public System.DateTime LastUpdatedDate
            {
                get
                {
                    return this.lastUpdatedDateField;
                }
                set
                {
                    this.lastUpdatedDateField = value;
                }
            }
        #endregion
    }
}

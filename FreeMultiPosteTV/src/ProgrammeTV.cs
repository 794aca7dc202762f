#pragma warning disable 1591

namespace FreeMultiPosteTV {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/ProgrammesTV.xsd", IsNullable=false)]
    public class ProgrammeTV {
        
        private ProgrammeTVEmission[] emissionField;
        
        [System.Xml.Serialization.XmlElementAttribute("Emission")]
        public ProgrammeTVEmission[] Emission {
            get {
                return this.emissionField;
            }
            set {
                this.emissionField = value;
            }
        }
    }
}

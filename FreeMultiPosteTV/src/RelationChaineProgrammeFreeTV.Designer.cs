using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/RelationChaineProgrammeFreeTV.xsd", IsNullable=false)]
public partial class RelationsXMLTV {
    
    private RelationsXMLTVRelation[] relationField;
    
    [System.Xml.Serialization.XmlElementAttribute("Relation")]
    public RelationsXMLTVRelation[] Relation {
        get {
            return this.relationField;
        }
        set {
            this.relationField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class RelationsXMLTVRelation {
    
    private string idChaineField;
    
    private string[] idXMLTVField;
    
    public string IdChaine {
        get {
            return this.idChaineField;
        }
        set {
            this.idChaineField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("IdXMLTV")]
    public string[] IdXMLTV {
        get {
            return this.idXMLTVField;
        }
        set {
            this.idXMLTVField = value;
        }
    }
}

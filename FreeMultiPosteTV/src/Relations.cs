[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/RelationChaineProgrammeFreeTV.xsd", IsNullable=false)]
public partial class Relations {
    
    private RelationsRelation[] relationField;
    
    [System.Xml.Serialization.XmlElementAttribute("Relation")]
    public RelationsRelation[] Relation {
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
public partial class RelationsRelation {
    
    private string idChaineField;
    
    private uint idFreeTVField;
    
    public string IdChaine {
        get {
            return this.idChaineField;
        }
        set {
            this.idChaineField = value;
        }
    }
    
    public uint IdFreeTV {
        get {
            return this.idFreeTVField;
        }
        set {
            this.idFreeTVField = value;
        }
    }
}

#pragma warning disable 1591

namespace FreeMultiPosteTV {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ProgrammeTVEmission {
        
        private string idField;
        private string chaineField;
        private string titreField;
        private string sousTitreField;
        private string descriptionField;
        private string catégorieField;
        private byte[] imageField;
        private System.DateTime débutField;
        private System.DateTime finField;
        private string paysField;
        private string noteField;
        private string directeurField;
        private string[] acteurField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Chaine {
            get {
                return this.chaineField;
            }
            set {
                this.chaineField = value;
            }
        }
        
        public string Titre {
            get {
                return this.titreField;
            }
            set {
                this.titreField = value;
            }
        }
        
        public string SousTitre {
            get {
                return this.sousTitreField;
            }
            set {
                this.sousTitreField = value;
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
        
        public string Catégorie {
            get {
                return this.catégorieField;
            }
            set {
                this.catégorieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
            }
        }
        
        public System.DateTime Début {
            get {
                return this.débutField;
            }
            set {
                this.débutField = value;
            }
        }
        
        public System.DateTime Fin {
            get {
                return this.finField;
            }
            set {
                this.finField = value;
            }
        }
        
        public string Pays {
            get {
                return this.paysField;
            }
            set {
                this.paysField = value;
            }
        }
        
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        public string Directeur {
            get {
                return this.directeurField;
            }
            set {
                this.directeurField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Acteur")]
        public string[] Acteur {
            get {
                return this.acteurField;
            }
            set {
                this.acteurField = value;
            }
        }
    }
}

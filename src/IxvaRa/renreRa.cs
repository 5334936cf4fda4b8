namespace IxvaRa {
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class renreRa : INotifyPropertyChanged {
        
        private string emisorField;
        
        private string mesField;
        
        private string anioField;
        
        private string tipoField;
        
        private static XmlSerializer serializer;
        
        public renreRa() {
            this.emisorField = StringResolver.ResolveString(767733205);
            this.mesField = StringResolver.ResolveString(767727091);
            this.anioField = StringResolver.ResolveString(767723605);
            this.tipoField = StringResolver.ResolveString(767723840);
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("-")]
        public string Emisor {
            get {
                return this.emisorField;
            }
            set {
                if ((this.emisorField != null)) {
                    if ((emisorField.Equals(value) != true)) {
                        this.emisorField = value;
                        this.OnPropertyChanged(StringResolver.ResolveString(767728955));
                    }
                }
                else {
                    this.emisorField = value;
                    this.OnPropertyChanged(StringResolver.ResolveString(767728955));
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("Septiembre")]
        public string Mes {
            get {
                return this.mesField;
            }
            set {
                if ((this.mesField != null)) {
                    if ((mesField.Equals(value) != true)) {
                        this.mesField = value;
                        this.OnPropertyChanged(StringResolver.ResolveString(767725995));
                    }
                }
                else {
                    this.mesField = value;
                    this.OnPropertyChanged(StringResolver.ResolveString(767725995));
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("2014")]
        public string Anio {
            get {
                return this.anioField;
            }
            set {
                if ((this.anioField != null)) {
                    if ((anioField.Equals(value) != true)) {
                        this.anioField = value;
                        this.OnPropertyChanged(StringResolver.ResolveString(767726078));
                    }
                }
                else {
                    this.anioField = value;
                    this.OnPropertyChanged(StringResolver.ResolveString(767726078));
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("Recibidos")]
        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                if ((this.tipoField != null)) {
                    if ((tipoField.Equals(value) != true)) {
                        this.tipoField = value;
                        this.OnPropertyChanged(StringResolver.ResolveString(767725914));
                    }
                }
                else {
                    this.tipoField = value;
                    this.OnPropertyChanged(StringResolver.ResolveString(767725914));
                }
            }
        }
        
        private static XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new XmlSerializer(typeof(renreRa));
                }
                return serializer;
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        public virtual void OnPropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        public virtual string Serialize() {
            using (MemoryStream memoryStream = new MemoryStream()) {
                Serializer.Serialize(memoryStream, this);
                memoryStream.Seek(0, SeekOrigin.Begin);
                using (StreamReader streamReader = new StreamReader(memoryStream)) {
                    return streamReader.ReadToEnd();
                }
            }
        }
        
        public static bool Deserialize(string xml, out renreRa obj, out System.Exception exception) {
            exception = null;
            obj = default(renreRa);
            try {
                obj = Deserialize(xml);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool Deserialize(string xml, out renreRa obj) {
            System.Exception exception = null;
            return Deserialize(xml, out obj, out exception);
        }
        
        public static renreRa Deserialize(string xml) {
            using (StringReader stringReader = new StringReader(xml)) {
                return ((renreRa)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
        }
        
        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            exception = null;
            try {
                SaveToFile(fileName);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }
        
        public virtual void SaveToFile(string fileName) {
            string xmlString = Serialize();
            FileInfo xmlFile = new FileInfo(fileName);
            using (StreamWriter streamWriter = xmlFile.CreateText()) {
                streamWriter.WriteLine(xmlString);
                streamWriter.Close();
            }
        }
        
        public static bool LoadFromFile(string fileName, out renreRa obj, out System.Exception exception) {
            exception = null;
            obj = default(renreRa);
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out renreRa obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static renreRa LoadFromFile(string fileName) {
            using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read)) {
                using (StreamReader sr = new StreamReader(file)) {
                    string xmlString = sr.ReadToEnd();
                    sr.Close();
                    file.Close();
                    return Deserialize(xmlString);
                }
            }
        }
    }
}

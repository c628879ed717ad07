namespace IphoneMesaj.WCFCHAT {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Client", Namespace="http://schemas.datacontract.org/2004/07/IphoneMesaj.WCFCHAT")]
    public partial class Client : object {
        
        private string AdField;
        
        private int BaglantiSirasiField;
        
        private bool KurField;
        
        private long PusulaIDField;
        
        private string SirketAdField;
        
        private System.DateTime TimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ad {
            get {
                return this.AdField;
            }
            set {
                this.AdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BaglantiSirasi {
            get {
                return this.BaglantiSirasiField;
            }
            set {
                this.BaglantiSirasiField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Kur {
            get {
                return this.KurField;
            }
            set {
                this.KurField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PusulaID {
            get {
                return this.PusulaIDField;
            }
            set {
                this.PusulaIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SirketAd {
            get {
                return this.SirketAdField;
            }
            set {
                this.SirketAdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Time {
            get {
                return this.TimeField;
            }
            set {
                this.TimeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Mesaj", Namespace="http://schemas.datacontract.org/2004/07/IphoneMesaj.WCFCHAT")]
    public partial class Mesaj : object {
        
        private Client GonderenField;
        
        private string MSJField;
        
        private System.DateTime TimeField;
        
        private int TipField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Client Gonderen {
            get {
                return this.GonderenField;
            }
            set {
                this.GonderenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MSJ {
            get {
                return this.MSJField;
            }
            set {
                this.MSJField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Time {
            get {
                return this.TimeField;
            }
            set {
                this.TimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tip {
            get {
                return this.TipField;
            }
            set {
                this.TipField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WCFCHAT.IChat", CallbackContract=typeof(IChatCallback))]
    public interface IChat {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/baglan", ReplyAction="http://tempuri.org/IChat/baglanResponse")]
        int baglan(Client client);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IChat/baglan", ReplyAction="http://tempuri.org/IChat/baglanResponse")]
        System.IAsyncResult Beginbaglan(Client client, System.AsyncCallback callback, object asyncState);
        
        int Endbaglan(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IChat/soyle")]
        void soyle(Mesaj msg);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/IChat/soyle")]
        System.IAsyncResult Beginsoyle(Mesaj msg, System.AsyncCallback callback, object asyncState);
        
        void Endsoyle(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IChat/mesajGonder")]
        void mesajGonder(Mesaj msg, Client alici);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/IChat/mesajGonder")]
        System.IAsyncResult BeginmesajGonder(Mesaj msg, Client alici, System.AsyncCallback callback, object asyncState);
        
        void EndmesajGonder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/AtamaYap", ReplyAction="http://tempuri.org/IChat/AtamaYapResponse")]
        Mesaj AtamaYap(string eleman, string kullanici);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IChat/AtamaYap", ReplyAction="http://tempuri.org/IChat/AtamaYapResponse")]
        System.IAsyncResult BeginAtamaYap(string eleman, string kullanici, System.AsyncCallback callback, object asyncState);
        
        Mesaj EndAtamaYap(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IChat/AtamaKopar")]
        void AtamaKopar(string kullanici);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/IChat/AtamaKopar")]
        System.IAsyncResult BeginAtamaKopar(string kullanici, System.AsyncCallback callback, object asyncState);
        
        void EndAtamaKopar(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IChat/BaglantiyiKes")]
        void BaglantiyiKes(Client client);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/IChat/BaglantiyiKes")]
        System.IAsyncResult BeginBaglantiyiKes(Client client, System.AsyncCallback callback, object asyncState);
        
        void EndBaglantiyiKes(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IChatCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IChat/kullanıcıYenile")]
        void kullanıcıYenile(System.Collections.Generic.List<Client> clients);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/IChat/kullanıcıYenile")]
        System.IAsyncResult BeginkullanıcıYenile(System.Collections.Generic.List<Client> clients, System.AsyncCallback callback, object asyncState);
        
        void EndkullanıcıYenile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IChat/bekleyenListeYenile")]
        void bekleyenListeYenile(System.Collections.Generic.List<Client> clients);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/IChat/bekleyenListeYenile")]
        System.IAsyncResult BeginbekleyenListeYenile(System.Collections.Generic.List<Client> clients, System.AsyncCallback callback, object asyncState);
        
        void EndbekleyenListeYenile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IChat/BekleyenListeDegisisenKullanici")]
        void BekleyenListeDegisisenKullanici(Client client, bool eklendi);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/IChat/BekleyenListeDegisisenKullanici")]
        System.IAsyncResult BeginBekleyenListeDegisisenKullanici(Client client, bool eklendi, System.AsyncCallback callback, object asyncState);
        
        void EndBekleyenListeDegisisenKullanici(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IChat/mesajAl")]
        void mesajAl(Mesaj msg);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/IChat/mesajAl")]
        System.IAsyncResult BeginmesajAl(Mesaj msg, System.AsyncCallback callback, object asyncState);
        
        void EndmesajAl(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IChat/AtamaKoptu")]
        void AtamaKoptu(Client kim);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/IChat/AtamaKoptu")]
        System.IAsyncResult BeginAtamaKoptu(Client kim, System.AsyncCallback callback, object asyncState);
        
        void EndAtamaKoptu(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IChat/beklemeSirasi")]
        void beklemeSirasi(int sira);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/IChat/beklemeSirasi")]
        System.IAsyncResult BeginbeklemeSirasi(int sira, System.AsyncCallback callback, object asyncState);
        
        void EndbeklemeSirasi(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IChat/KullaniciLogin")]
        void KullaniciLogin(Client client, bool eklendi);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/IChat/KullaniciLogin")]
        System.IAsyncResult BeginKullaniciLogin(Client client, bool eklendi, System.AsyncCallback callback, object asyncState);
        
        void EndKullaniciLogin(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class baglanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public baglanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AtamaYapCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AtamaYapCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Mesaj Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((Mesaj)(this.results[0]));
            }
        }
    }
}

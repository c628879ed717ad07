namespace IphoneMesaj.WCFCHAT {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ChatClient : System.ServiceModel.DuplexClientBase<IChat>, IChat {
        
        private System.ServiceModel.ClientBase<IChat>.BeginOperationDelegate onBeginbaglanDelegate;
        
        private System.ServiceModel.ClientBase<IChat>.EndOperationDelegate onEndbaglanDelegate;
        
        private System.Threading.SendOrPostCallback onbaglanCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IChat>.BeginOperationDelegate onBeginsoyleDelegate;
        
        private System.ServiceModel.ClientBase<IChat>.EndOperationDelegate onEndsoyleDelegate;
        
        private System.Threading.SendOrPostCallback onsoyleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IChat>.BeginOperationDelegate onBeginmesajGonderDelegate;
        
        private System.ServiceModel.ClientBase<IChat>.EndOperationDelegate onEndmesajGonderDelegate;
        
        private System.Threading.SendOrPostCallback onmesajGonderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IChat>.BeginOperationDelegate onBeginAtamaYapDelegate;
        
        private System.ServiceModel.ClientBase<IChat>.EndOperationDelegate onEndAtamaYapDelegate;
        
        private System.Threading.SendOrPostCallback onAtamaYapCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IChat>.BeginOperationDelegate onBeginAtamaKoparDelegate;
        
        private System.ServiceModel.ClientBase<IChat>.EndOperationDelegate onEndAtamaKoparDelegate;
        
        private System.Threading.SendOrPostCallback onAtamaKoparCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IChat>.BeginOperationDelegate onBeginBaglantiyiKesDelegate;
        
        private System.ServiceModel.ClientBase<IChat>.EndOperationDelegate onEndBaglantiyiKesDelegate;
        
        private System.Threading.SendOrPostCallback onBaglantiyiKesCompletedDelegate;
        
        public ChatClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public ChatClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public ChatClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public ChatClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public ChatClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public event System.EventHandler<baglanCompletedEventArgs> baglanCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> soyleCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> mesajGonderCompleted;
        
        public event System.EventHandler<AtamaYapCompletedEventArgs> AtamaYapCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AtamaKoparCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> BaglantiyiKesCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IChat.baglan(Client client) {
            return base.Channel.baglan(client);
        }
        
        public int baglan(Client client) {
            return ((IChat)(this)).baglan(client);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginbaglan(Client client, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginbaglan(client, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int Endbaglan(System.IAsyncResult result) {
            return base.Channel.Endbaglan(result);
        }
        
        private System.IAsyncResult OnBeginbaglan(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Client client = ((Client)(inValues[0]));
            return this.Beginbaglan(client, callback, asyncState);
        }
        
        private object[] OnEndbaglan(System.IAsyncResult result) {
            int retVal = this.Endbaglan(result);
            return new object[] {
                    retVal};
        }
        
        private void OnbaglanCompleted(object state) {
            if ((this.baglanCompleted != null)) {
                System.ServiceModel.ClientBase<IChat>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IChat>.InvokeAsyncCompletedEventArgs)(state));
                this.baglanCompleted(this, new baglanCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void baglanAsync(Client client) {
            this.baglanAsync(client, null);
        }
        
        public void baglanAsync(Client client, object userState) {
            if ((this.onBeginbaglanDelegate == null)) {
                this.onBeginbaglanDelegate = new System.ServiceModel.ClientBase<IChat>.BeginOperationDelegate(this.OnBeginbaglan);
            }
            if ((this.onEndbaglanDelegate == null)) {
                this.onEndbaglanDelegate = new System.ServiceModel.ClientBase<IChat>.EndOperationDelegate(this.OnEndbaglan);
            }
            if ((this.onbaglanCompletedDelegate == null)) {
                this.onbaglanCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnbaglanCompleted);
            }
            base.InvokeAsync(this.onBeginbaglanDelegate, new object[] {
                        client}, this.onEndbaglanDelegate, this.onbaglanCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IChat.soyle(Mesaj msg) {
            base.Channel.soyle(msg);
        }
        
        public void soyle(Mesaj msg) {
            ((IChat)(this)).soyle(msg);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginsoyle(Mesaj msg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginsoyle(msg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void Endsoyle(System.IAsyncResult result) {
            base.Channel.Endsoyle(result);
        }
        
        private System.IAsyncResult OnBeginsoyle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Mesaj msg = ((Mesaj)(inValues[0]));
            return this.Beginsoyle(msg, callback, asyncState);
        }
        
        private object[] OnEndsoyle(System.IAsyncResult result) {
            this.Endsoyle(result);
            return null;
        }
        
        private void OnsoyleCompleted(object state) {
            if ((this.soyleCompleted != null)) {
                System.ServiceModel.ClientBase<IChat>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IChat>.InvokeAsyncCompletedEventArgs)(state));
                this.soyleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void soyleAsync(Mesaj msg) {
            this.soyleAsync(msg, null);
        }
        
        public void soyleAsync(Mesaj msg, object userState) {
            if ((this.onBeginsoyleDelegate == null)) {
                this.onBeginsoyleDelegate = new System.ServiceModel.ClientBase<IChat>.BeginOperationDelegate(this.OnBeginsoyle);
            }
            if ((this.onEndsoyleDelegate == null)) {
                this.onEndsoyleDelegate = new System.ServiceModel.ClientBase<IChat>.EndOperationDelegate(this.OnEndsoyle);
            }
            if ((this.onsoyleCompletedDelegate == null)) {
                this.onsoyleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsoyleCompleted);
            }
            base.InvokeAsync(this.onBeginsoyleDelegate, new object[] {
                        msg}, this.onEndsoyleDelegate, this.onsoyleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IChat.mesajGonder(Mesaj msg, Client alici) {
            base.Channel.mesajGonder(msg, alici);
        }
        
        public void mesajGonder(Mesaj msg, Client alici) {
            ((IChat)(this)).mesajGonder(msg, alici);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmesajGonder(Mesaj msg, Client alici, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginmesajGonder(msg, alici, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndmesajGonder(System.IAsyncResult result) {
            base.Channel.EndmesajGonder(result);
        }
        
        private System.IAsyncResult OnBeginmesajGonder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Mesaj msg = ((Mesaj)(inValues[0]));
            Client alici = ((Client)(inValues[1]));
            return this.BeginmesajGonder(msg, alici, callback, asyncState);
        }
        
        private object[] OnEndmesajGonder(System.IAsyncResult result) {
            this.EndmesajGonder(result);
            return null;
        }
        
        private void OnmesajGonderCompleted(object state) {
            if ((this.mesajGonderCompleted != null)) {
                System.ServiceModel.ClientBase<IChat>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IChat>.InvokeAsyncCompletedEventArgs)(state));
                this.mesajGonderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void mesajGonderAsync(Mesaj msg, Client alici) {
            this.mesajGonderAsync(msg, alici, null);
        }
        
        public void mesajGonderAsync(Mesaj msg, Client alici, object userState) {
            if ((this.onBeginmesajGonderDelegate == null)) {
                this.onBeginmesajGonderDelegate = new System.ServiceModel.ClientBase<IChat>.BeginOperationDelegate(this.OnBeginmesajGonder);
            }
            if ((this.onEndmesajGonderDelegate == null)) {
                this.onEndmesajGonderDelegate = new System.ServiceModel.ClientBase<IChat>.EndOperationDelegate(this.OnEndmesajGonder);
            }
            if ((this.onmesajGonderCompletedDelegate == null)) {
                this.onmesajGonderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmesajGonderCompleted);
            }
            base.InvokeAsync(this.onBeginmesajGonderDelegate, new object[] {
                        msg,
                        alici}, this.onEndmesajGonderDelegate, this.onmesajGonderCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Mesaj IChat.AtamaYap(string eleman, string kullanici) {
            return base.Channel.AtamaYap(eleman, kullanici);
        }
        
        public Mesaj AtamaYap(string eleman, string kullanici) {
            return ((IChat)(this)).AtamaYap(eleman, kullanici);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAtamaYap(string eleman, string kullanici, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAtamaYap(eleman, kullanici, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Mesaj EndAtamaYap(System.IAsyncResult result) {
            return base.Channel.EndAtamaYap(result);
        }
        
        private System.IAsyncResult OnBeginAtamaYap(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string eleman = ((string)(inValues[0]));
            string kullanici = ((string)(inValues[1]));
            return this.BeginAtamaYap(eleman, kullanici, callback, asyncState);
        }
        
        private object[] OnEndAtamaYap(System.IAsyncResult result) {
            Mesaj retVal = this.EndAtamaYap(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAtamaYapCompleted(object state) {
            if ((this.AtamaYapCompleted != null)) {
                System.ServiceModel.ClientBase<IChat>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IChat>.InvokeAsyncCompletedEventArgs)(state));
                this.AtamaYapCompleted(this, new AtamaYapCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AtamaYapAsync(string eleman, string kullanici) {
            this.AtamaYapAsync(eleman, kullanici, null);
        }
        
        public void AtamaYapAsync(string eleman, string kullanici, object userState) {
            if ((this.onBeginAtamaYapDelegate == null)) {
                this.onBeginAtamaYapDelegate = new System.ServiceModel.ClientBase<IChat>.BeginOperationDelegate(this.OnBeginAtamaYap);
            }
            if ((this.onEndAtamaYapDelegate == null)) {
                this.onEndAtamaYapDelegate = new System.ServiceModel.ClientBase<IChat>.EndOperationDelegate(this.OnEndAtamaYap);
            }
            if ((this.onAtamaYapCompletedDelegate == null)) {
                this.onAtamaYapCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAtamaYapCompleted);
            }
            base.InvokeAsync(this.onBeginAtamaYapDelegate, new object[] {
                        eleman,
                        kullanici}, this.onEndAtamaYapDelegate, this.onAtamaYapCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IChat.AtamaKopar(string kullanici) {
            base.Channel.AtamaKopar(kullanici);
        }
        
        public void AtamaKopar(string kullanici) {
            ((IChat)(this)).AtamaKopar(kullanici);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAtamaKopar(string kullanici, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAtamaKopar(kullanici, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAtamaKopar(System.IAsyncResult result) {
            base.Channel.EndAtamaKopar(result);
        }
        
        private System.IAsyncResult OnBeginAtamaKopar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string kullanici = ((string)(inValues[0]));
            return this.BeginAtamaKopar(kullanici, callback, asyncState);
        }
        
        private object[] OnEndAtamaKopar(System.IAsyncResult result) {
            this.EndAtamaKopar(result);
            return null;
        }
        
        private void OnAtamaKoparCompleted(object state) {
            if ((this.AtamaKoparCompleted != null)) {
                System.ServiceModel.ClientBase<IChat>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IChat>.InvokeAsyncCompletedEventArgs)(state));
                this.AtamaKoparCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AtamaKoparAsync(string kullanici) {
            this.AtamaKoparAsync(kullanici, null);
        }
        
        public void AtamaKoparAsync(string kullanici, object userState) {
            if ((this.onBeginAtamaKoparDelegate == null)) {
                this.onBeginAtamaKoparDelegate = new System.ServiceModel.ClientBase<IChat>.BeginOperationDelegate(this.OnBeginAtamaKopar);
            }
            if ((this.onEndAtamaKoparDelegate == null)) {
                this.onEndAtamaKoparDelegate = new System.ServiceModel.ClientBase<IChat>.EndOperationDelegate(this.OnEndAtamaKopar);
            }
            if ((this.onAtamaKoparCompletedDelegate == null)) {
                this.onAtamaKoparCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAtamaKoparCompleted);
            }
            base.InvokeAsync(this.onBeginAtamaKoparDelegate, new object[] {
                        kullanici}, this.onEndAtamaKoparDelegate, this.onAtamaKoparCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IChat.BaglantiyiKes(Client client) {
            base.Channel.BaglantiyiKes(client);
        }
        
        public void BaglantiyiKes(Client client) {
            ((IChat)(this)).BaglantiyiKes(client);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginBaglantiyiKes(Client client, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBaglantiyiKes(client, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndBaglantiyiKes(System.IAsyncResult result) {
            base.Channel.EndBaglantiyiKes(result);
        }
        
        private System.IAsyncResult OnBeginBaglantiyiKes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Client client = ((Client)(inValues[0]));
            return this.BeginBaglantiyiKes(client, callback, asyncState);
        }
        
        private object[] OnEndBaglantiyiKes(System.IAsyncResult result) {
            this.EndBaglantiyiKes(result);
            return null;
        }
        
        private void OnBaglantiyiKesCompleted(object state) {
            if ((this.BaglantiyiKesCompleted != null)) {
                System.ServiceModel.ClientBase<IChat>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IChat>.InvokeAsyncCompletedEventArgs)(state));
                this.BaglantiyiKesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void BaglantiyiKesAsync(Client client) {
            this.BaglantiyiKesAsync(client, null);
        }
        
        public void BaglantiyiKesAsync(Client client, object userState) {
            if ((this.onBeginBaglantiyiKesDelegate == null)) {
                this.onBeginBaglantiyiKesDelegate = new System.ServiceModel.ClientBase<IChat>.BeginOperationDelegate(this.OnBeginBaglantiyiKes);
            }
            if ((this.onEndBaglantiyiKesDelegate == null)) {
                this.onEndBaglantiyiKesDelegate = new System.ServiceModel.ClientBase<IChat>.EndOperationDelegate(this.OnEndBaglantiyiKes);
            }
            if ((this.onBaglantiyiKesCompletedDelegate == null)) {
                this.onBaglantiyiKesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBaglantiyiKesCompleted);
            }
            base.InvokeAsync(this.onBeginBaglantiyiKesDelegate, new object[] {
                        client}, this.onEndBaglantiyiKesDelegate, this.onBaglantiyiKesCompletedDelegate, userState);
        }
    }
}

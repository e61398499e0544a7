namespace UpdateManager.com._eltafen.sf {
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class GetNewVersion_POPSONG2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetNewVersion_POPSONG2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public GetNewVersion_POPSONG2ResponseGetNewVersion_POPSONG2Result Result {
            get {
                RaiseExceptionIfNecessary();
                return (GetNewVersion_POPSONG2ResponseGetNewVersion_POPSONG2Result)results[0];
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "2.0.50727.42")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public sealed class GetNewVersion_POPSONG2ResponseGetNewVersion_POPSONG2Result {
        private System.Xml.XmlElement[] anyField;
        private System.Xml.XmlElement any1Field;
        public GetNewVersion_POPSONG2ResponseGetNewVersion_POPSONG2Result() {
        }
        public System.Xml.XmlElement[] GetAnyElements() {
            return anyField;
        }
        public void SetAnyElements(System.Xml.XmlElement[] value) {
            anyField = value;
        }
        public System.Xml.XmlElement GetAny1Element() {
            return any1Field;
        }
        public void SetAny1Element(System.Xml.XmlElement value) {
            any1Field = value;
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    public class GetNewVersion_POPSONGCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetNewVersion_POPSONGCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result {
            get {
                RaiseExceptionIfNecessary();
                return (System.Data.DataSet)results[0];
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    public class GetNewVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetNewVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result {
            get {
                RaiseExceptionIfNecessary();
                return (System.Data.DataSet)results[0];
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public class HelloWorldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal HelloWorldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                RaiseExceptionIfNecessary();
                return (string)results[0];
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [System.Web.Services.WebServiceBinding(Name = "ServiceSoap", Namespace = "http://tempuri.org/")]
    public class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback HelloWorldOperationCompleted;
        private System.Threading.SendOrPostCallback GetNewVersion_POPSONG2OperationCompleted;
        private System.Threading.SendOrPostCallback GetNewVersion_POPSONGOperationCompleted;
        private System.Threading.SendOrPostCallback GetNewVersionOperationCompleted;
        private System.Threading.SendOrPostCallback SetCanUpdateIPOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;
        private HelloWorldCompletedEventHandler helloWorldCompleted;
        private GetNewVersion_POPSONG2CompletedEventHandler getNewVersion_POPSONG2Completed;
        private GetNewVersion_POPSONGCompletedEventHandler getNewVersion_POPSONGCompleted;
        private GetNewVersionCompletedEventHandler getNewVersionCompleted;
        private SetCanUpdateIPCompletedEventHandler setCanUpdateIPCompleted;
        public Service() {
            Url = UpdateManager.Properties.Settings.Default.UpdateManager_com_eltafen_sf_Service;
            if (IsLocalFileSystemWebService(Url)) {
                UseDefaultCredentials = true;
                useDefaultCredentialsSetExplicitly = false;
            } else {
                useDefaultCredentialsSetExplicitly = true;
            }
        }
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if (IsLocalFileSystemWebService(base.Url) && !useDefaultCredentialsSetExplicitly && !IsLocalFileSystemWebService(value)) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                useDefaultCredentialsSetExplicitly = true;
            }
        }
        public event HelloWorldCompletedEventHandler HelloWorldCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                helloWorldCompleted += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                helloWorldCompleted -= value;
            }
        }
        public event GetNewVersion_POPSONG2CompletedEventHandler GetNewVersion_POPSONG2Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                getNewVersion_POPSONG2Completed += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                getNewVersion_POPSONG2Completed -= value;
            }
        }
        public event GetNewVersion_POPSONGCompletedEventHandler GetNewVersion_POPSONGCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                getNewVersion_POPSONGCompleted += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                getNewVersion_POPSONGCompleted -= value;
            }
        }
        public event GetNewVersionCompletedEventHandler GetNewVersionCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                getNewVersionCompleted += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                getNewVersionCompleted -= value;
            }
        }
        public event SetCanUpdateIPCompletedEventHandler SetCanUpdateIPCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                setCanUpdateIPCompleted += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                setCanUpdateIPCompleted -= value;
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/HelloWorld", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HelloWorld() {
            object[] results = Invoke(StringTable.GetString(-80504297), new object[0]);
            return (string)results[0];
        }
        public void HelloWorldAsync() {
            HelloWorldAsync(null);
        }
        public void HelloWorldAsync(object userState) {
            if (HelloWorldOperationCompleted == null) {
                HelloWorldOperationCompleted = new System.Threading.SendOrPostCallback(OnHelloWorldOperationCompleted);
            }
            InvokeAsync(StringTable.GetString(-80504297), new object[0], HelloWorldOperationCompleted, userState);
        }
        private void OnHelloWorldOperationCompleted(object arg) {
            if (helloWorldCompleted != null) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = (System.Web.Services.Protocols.InvokeCompletedEventArgs)arg;
                helloWorldCompleted(this, new HelloWorldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/GetNewVersion_POPSONG2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetNewVersion_POPSONG2ResponseGetNewVersion_POPSONG2Result GetNewVersion_POPSONG2(string CurrentVersion) {
            object[] results = Invoke(StringTable.GetString(-80504218), new object[] { CurrentVersion });
            return (GetNewVersion_POPSONG2ResponseGetNewVersion_POPSONG2Result)results[0];
        }
        public void GetNewVersion_POPSONG2Async(string CurrentVersion) {
            GetNewVersion_POPSONG2Async(CurrentVersion, null);
        }
        public void GetNewVersion_POPSONG2Async(string CurrentVersion, object userState) {
            if (GetNewVersion_POPSONG2OperationCompleted == null) {
                GetNewVersion_POPSONG2OperationCompleted = new System.Threading.SendOrPostCallback(OnGetNewVersion_POPSONG2OperationCompleted);
            }
            InvokeAsync(StringTable.GetString(-80504218), new object[] { CurrentVersion }, GetNewVersion_POPSONG2OperationCompleted, userState);
        }
        private void OnGetNewVersion_POPSONG2OperationCompleted(object arg) {
            if (getNewVersion_POPSONG2Completed != null) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = (System.Web.Services.Protocols.InvokeCompletedEventArgs)arg;
                getNewVersion_POPSONG2Completed(this, new GetNewVersion_POPSONG2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/GetNewVersion_POPSONG", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetNewVersion_POPSONG(string CurrentVersion) {
            object[] results = Invoke(StringTable.GetString(-80504255), new object[] { CurrentVersion });
            return (System.Data.DataSet)results[0];
        }
        public void GetNewVersion_POPSONGAsync(string CurrentVersion) {
            GetNewVersion_POPSONGAsync(CurrentVersion, null);
        }
        public void GetNewVersion_POPSONGAsync(string CurrentVersion, object userState) {
            if (GetNewVersion_POPSONGOperationCompleted == null) {
                GetNewVersion_POPSONGOperationCompleted = new System.Threading.SendOrPostCallback(OnGetNewVersion_POPSONGOperationCompleted);
            }
            InvokeAsync(StringTable.GetString(-80504255), new object[] { CurrentVersion }, GetNewVersion_POPSONGOperationCompleted, userState);
        }
        private void OnGetNewVersion_POPSONGOperationCompleted(object arg) {
            if (getNewVersion_POPSONGCompleted != null) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = (System.Web.Services.Protocols.InvokeCompletedEventArgs)arg;
                getNewVersion_POPSONGCompleted(this, new GetNewVersion_POPSONGCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/GetNewVersion", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetNewVersion(string ApplicationName, string CurrentVersion) {
            object[] results = Invoke(StringTable.GetString(-80503891), new object[] { ApplicationName, CurrentVersion });
            return (System.Data.DataSet)results[0];
        }
        public void GetNewVersionAsync(string ApplicationName, string CurrentVersion) {
            GetNewVersionAsync(ApplicationName, CurrentVersion, null);
        }
        public void GetNewVersionAsync(string ApplicationName, string CurrentVersion, object userState) {
            if (GetNewVersionOperationCompleted == null) {
                GetNewVersionOperationCompleted = new System.Threading.SendOrPostCallback(OnGetNewVersionOperationCompleted);
            }
            InvokeAsync(StringTable.GetString(-80503891), new object[] { ApplicationName, CurrentVersion }, GetNewVersionOperationCompleted, userState);
        }
        private void OnGetNewVersionOperationCompleted(object arg) {
            if (getNewVersionCompleted != null) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = (System.Web.Services.Protocols.InvokeCompletedEventArgs)arg;
                getNewVersionCompleted(this, new GetNewVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/SetCanUpdateIP", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetCanUpdateIP(string strIP, string pwd) {
            Invoke(StringTable.GetString(-80503887), new object[] { strIP, pwd });
        }
        public void SetCanUpdateIPAsync(string strIP, string pwd) {
            SetCanUpdateIPAsync(strIP, pwd, null);
        }
        public void SetCanUpdateIPAsync(string strIP, string pwd, object userState) {
            if (SetCanUpdateIPOperationCompleted == null) {
                SetCanUpdateIPOperationCompleted = new System.Threading.SendOrPostCallback(OnSetCanUpdateIPOperationCompleted);
            }
            InvokeAsync(StringTable.GetString(-80503887), new object[] { strIP, pwd }, SetCanUpdateIPOperationCompleted, userState);
        }
        private void OnSetCanUpdateIPOperationCompleted(object arg) {
            if (setCanUpdateIPCompleted != null) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = (System.Web.Services.Protocols.InvokeCompletedEventArgs)arg;
                setCanUpdateIPCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        private bool IsLocalFileSystemWebService(string url) {
            if (url == null || url == string.Empty) {
                return false;
            }
            System.Uri uri = new System.Uri(url);
            return uri.Port >= 1024 && string.Compare(uri.Host, StringTable.GetString(-80503932), System.StringComparison.OrdinalIgnoreCase) == 0;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetNewVersionCompletedEventHandler(object sender, GetNewVersionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetNewVersion_POPSONG2CompletedEventHandler(object sender, GetNewVersion_POPSONG2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetNewVersion_POPSONGCompletedEventHandler(object sender, GetNewVersion_POPSONGCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void HelloWorldCompletedEventHandler(object sender, HelloWorldCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void SetCanUpdateIPCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}

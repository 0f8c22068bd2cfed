namespace SilverlightDemo.MyServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="MyServiceReference.MyService")]
    public interface MyService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MyService/DoWork", ReplyAction="urn:MyService/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(int pageindex, int pagesize, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> EndDoWork(System.IAsyncResult result);

[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MyService/searchdata", ReplyAction="urn:MyService/searchdataResponse")]
        System.IAsyncResult Beginsearchdata(int pageindex, int pagesize, string checkcondition, string parameter, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> Endsearchdata(System.IAsyncResult result);

[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MyService/deletedata", ReplyAction="urn:MyService/deletedataResponse")]
        System.IAsyncResult Begindeletedata(int pageindex, int pagesize, string checkcondition, string parameter, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> Enddeletedata(System.IAsyncResult result);

[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MyService/updatedata", ReplyAction="urn:MyService/updatedataResponse")]
        System.IAsyncResult Beginupdatedata(int pageindex, int pagesize, string parameter1, string parameter2, int parameter3, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> Endupdatedata(System.IAsyncResult result);

[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MyService/insertdata", ReplyAction="urn:MyService/insertdataResponse")]
        System.IAsyncResult Begininsertdata(int pageindex, int pagesize, string parameter1, string parameter2, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> Endinsertdata(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class MyServiceClient : System.ServiceModel.ClientBase<SilverlightDemo.MyServiceReference.MyService>, SilverlightDemo.MyServiceReference.MyService {
        private BeginOperationDelegate onBeginDoWorkDelegate;
        
        private EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        private BeginOperationDelegate onBeginsearchdataDelegate;
        
        private EndOperationDelegate onEndsearchdataDelegate;
        
        private System.Threading.SendOrPostCallback onsearchdataCompletedDelegate;
        private BeginOperationDelegate onBegindeletedataDelegate;
        
        private EndOperationDelegate onEnddeletedataDelegate;
        
        private System.Threading.SendOrPostCallback ondeletedataCompletedDelegate;
        private BeginOperationDelegate onBeginupdatedataDelegate;
        
        private EndOperationDelegate onEndupdatedataDelegate;
        
        private System.Threading.SendOrPostCallback onupdatedataCompletedDelegate;
        private BeginOperationDelegate onBegininsertdataDelegate;
        
        private EndOperationDelegate onEndinsertdataDelegate;
        
        private System.Threading.SendOrPostCallback oninsertdataCompletedDelegate;
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

public event System.EventHandler<DoWorkCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<searchdataCompletedEventArgs> searchdataCompleted;
        
        public event System.EventHandler<deletedataCompletedEventArgs> deletedataCompleted;
        
        public event System.EventHandler<updatedataCompletedEventArgs> updatedataCompleted;
        
        public event System.EventHandler<insertdataCompletedEventArgs> insertdataCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        public MyServiceClient() {
        }
        
        public MyServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MyServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MyServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MyServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SilverlightDemo.MyServiceReference.MyService.BeginDoWork(int pageindex, int pagesize, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(pageindex, pagesize, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> SilverlightDemo.MyServiceReference.MyService.EndDoWork(System.IAsyncResult result) {
            return base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int pageindex = ((int)(inValues[0]));
            int pagesize = ((int)(inValues[1]));
            return ((SilverlightDemo.MyServiceReference.MyService)(this)).BeginDoWork(pageindex, pagesize, callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> retVal = ((SilverlightDemo.MyServiceReference.MyService)(this)).EndDoWork(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new DoWorkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync(int pageindex, int pagesize) {
            this.DoWorkAsync(pageindex, pagesize, null);
        }
        
        public void DoWorkAsync(int pageindex, int pagesize, object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, new object[] {
                        pageindex,
                        pagesize}, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SilverlightDemo.MyServiceReference.MyService.Beginsearchdata(int pageindex, int pagesize, string checkcondition, string parameter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginsearchdata(pageindex, pagesize, checkcondition, parameter, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> SilverlightDemo.MyServiceReference.MyService.Endsearchdata(System.IAsyncResult result) {
            return base.Channel.Endsearchdata(result);
        }
        
        private System.IAsyncResult OnBeginsearchdata(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int pageindex = ((int)(inValues[0]));
            int pagesize = ((int)(inValues[1]));
            string checkcondition = ((string)(inValues[2]));
            string parameter = ((string)(inValues[3]));
            return ((SilverlightDemo.MyServiceReference.MyService)(this)).Beginsearchdata(pageindex, pagesize, checkcondition, parameter, callback, asyncState);
        }

private object[] OnEndsearchdata(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> retVal = ((SilverlightDemo.MyServiceReference.MyService)(this)).Endsearchdata(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsearchdataCompleted(object state) {
            if ((this.searchdataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.searchdataCompleted(this, new searchdataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void searchdataAsync(int pageindex, int pagesize, string checkcondition, string parameter) {
            this.searchdataAsync(pageindex, pagesize, checkcondition, parameter, null);
        }
        
        public void searchdataAsync(int pageindex, int pagesize, string checkcondition, string parameter, object userState) {
            if ((this.onBeginsearchdataDelegate == null)) {
                this.onBeginsearchdataDelegate = new BeginOperationDelegate(this.OnBeginsearchdata);
            }
            if ((this.onEndsearchdataDelegate == null)) {
                this.onEndsearchdataDelegate = new EndOperationDelegate(this.OnEndsearchdata);
            }
            if ((this.onsearchdataCompletedDelegate == null)) {
                this.onsearchdataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsearchdataCompleted);
            }
            base.InvokeAsync(this.onBeginsearchdataDelegate, new object[] {
                        pageindex,
                        pagesize,
                        checkcondition,
                        parameter}, this.onEndsearchdataDelegate, this.onsearchdataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SilverlightDemo.MyServiceReference.MyService.Begindeletedata(int pageindex, int pagesize, string checkcondition, string parameter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begindeletedata(pageindex, pagesize, checkcondition, parameter, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> SilverlightDemo.MyServiceReference.MyService.Enddeletedata(System.IAsyncResult result) {
            return base.Channel.Enddeletedata(result);
        }
        
        private System.IAsyncResult OnBegindeletedata(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int pageindex = ((int)(inValues[0]));
            int pagesize = ((int)(inValues[1]));
            string checkcondition = ((string)(inValues[2]));
            string parameter = ((string)(inValues[3]));
            return ((SilverlightDemo.MyServiceReference.MyService)(this)).Begindeletedata(pageindex, pagesize, checkcondition, parameter, callback, asyncState);
        }
        
        private object[] OnEnddeletedata(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> retVal = ((SilverlightDemo.MyServiceReference.MyService)(this)).Enddeletedata(result);
            return new object[] {
                    retVal};
        }
        
        private void OndeletedataCompleted(object state) {
            if ((this.deletedataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.deletedataCompleted(this, new deletedataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deletedataAsync(int pageindex, int pagesize, string checkcondition, string parameter) {
            this.deletedataAsync(pageindex, pagesize, checkcondition, parameter, null);
        }
        
        public void deletedataAsync(int pageindex, int pagesize, string checkcondition, string parameter, object userState) {
            if ((this.onBegindeletedataDelegate == null)) {
                this.onBegindeletedataDelegate = new BeginOperationDelegate(this.OnBegindeletedata);
            }
            if ((this.onEnddeletedataDelegate == null)) {
                this.onEnddeletedataDelegate = new EndOperationDelegate(this.OnEnddeletedata);
            }
            if ((this.ondeletedataCompletedDelegate == null)) {
                this.ondeletedataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeletedataCompleted);
            }
            base.InvokeAsync(this.onBegindeletedataDelegate, new object[] {
                        pageindex,
                        pagesize,
                        checkcondition,
                        parameter}, this.onEnddeletedataDelegate, this.ondeletedataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SilverlightDemo.MyServiceReference.MyService.Beginupdatedata(int pageindex, int pagesize, string parameter1, string parameter2, int parameter3, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginupdatedata(pageindex, pagesize, parameter1, parameter2, parameter3, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> SilverlightDemo.MyServiceReference.MyService.Endupdatedata(System.IAsyncResult result) {
            return base.Channel.Endupdatedata(result);
        }
        
        private System.IAsyncResult OnBeginupdatedata(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int pageindex = ((int)(inValues[0]));
            int pagesize = ((int)(inValues[1]));
            string parameter1 = ((string)(inValues[2]));
            string parameter2 = ((string)(inValues[3]));
            int parameter3 = ((int)(inValues[4]));
            return ((SilverlightDemo.MyServiceReference.MyService)(this)).Beginupdatedata(pageindex, pagesize, parameter1, parameter2, parameter3, callback, asyncState);
        }
        
        private object[] OnEndupdatedata(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> retVal = ((SilverlightDemo.MyServiceReference.MyService)(this)).Endupdatedata(result);
            return new object[] {
                    retVal};
        }
        
        private void OnupdatedataCompleted(object state) {
            if ((this.updatedataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.updatedataCompleted(this, new updatedataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void updatedataAsync(int pageindex, int pagesize, string parameter1, string parameter2, int parameter3) {
            this.updatedataAsync(pageindex, pagesize, parameter1, parameter2, parameter3, null);
        }
        
        public void updatedataAsync(int pageindex, int pagesize, string parameter1, string parameter2, int parameter3, object userState) {
            if ((this.onBeginupdatedataDelegate == null)) {
                this.onBeginupdatedataDelegate = new BeginOperationDelegate(this.OnBeginupdatedata);
            }
            if ((this.onEndupdatedataDelegate == null)) {
                this.onEndupdatedataDelegate = new EndOperationDelegate(this.OnEndupdatedata);
            }
            if ((this.onupdatedataCompletedDelegate == null)) {
                this.onupdatedataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdatedataCompleted);
            }
            base.InvokeAsync(this.onBeginupdatedataDelegate, new object[] {
                        pageindex,
                        pagesize,
                        parameter1,
                        parameter2,
                        parameter3}, this.onEndupdatedataDelegate, this.onupdatedataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SilverlightDemo.MyServiceReference.MyService.Begininsertdata(int pageindex, int pagesize, string parameter1, string parameter2, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begininsertdata(pageindex, pagesize, parameter1, parameter2, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> SilverlightDemo.MyServiceReference.MyService.Endinsertdata(System.IAsyncResult result) {
            return base.Channel.Endinsertdata(result);
        }
        
        private System.IAsyncResult OnBegininsertdata(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int pageindex = ((int)(inValues[0]));
            int pagesize = ((int)(inValues[1]));
            string parameter1 = ((string)(inValues[2]));
            string parameter2 = ((string)(inValues[3]));
            return ((SilverlightDemo.MyServiceReference.MyService)(this)).Begininsertdata(pageindex, pagesize, parameter1, parameter2, callback, asyncState);
        }
        
        private object[] OnEndinsertdata(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> retVal = ((SilverlightDemo.MyServiceReference.MyService)(this)).Endinsertdata(result);
            return new object[] {
                    retVal};
        }
        
        private void OninsertdataCompleted(object state) {
            if ((this.insertdataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.insertdataCompleted(this, new insertdataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void insertdataAsync(int pageindex, int pagesize, string parameter1, string parameter2) {
            this.insertdataAsync(pageindex, pagesize, parameter1, parameter2, null);
        }
        
        public void insertdataAsync(int pageindex, int pagesize, string parameter1, string parameter2, object userState) {
            if ((this.onBegininsertdataDelegate == null)) {
                this.onBegininsertdataDelegate = new BeginOperationDelegate(this.OnBegininsertdata);
            }
            if ((this.onEndinsertdataDelegate == null)) {
                this.onEndinsertdataDelegate = new EndOperationDelegate(this.OnEndinsertdata);
            }
            if ((this.oninsertdataCompletedDelegate == null)) {
                this.oninsertdataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OninsertdataCompleted);
            }
            base.InvokeAsync(this.onBegininsertdataDelegate, new object[] {
                        pageindex,
                        pagesize,
                        parameter1,
                        parameter2}, this.onEndinsertdataDelegate, this.oninsertdataCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override SilverlightDemo.MyServiceReference.MyService CreateChannel() {
            return new MyServiceClientChannel(this);
        }
        
        private class MyServiceClientChannel : System.ServiceModel.ClientBase<SilverlightDemo.MyServiceReference.MyService>.ChannelBase<SilverlightDemo.MyServiceReference.MyService>, SilverlightDemo.MyServiceReference.MyService {
            public MyServiceClientChannel(System.ServiceModel.ClientBase<SilverlightDemo.MyServiceReference.MyService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginDoWork(int pageindex, int pagesize, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = pageindex;
                _args[1] = pagesize;
                System.IAsyncResult _result = base.BeginInvoke("DoWork", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> EndDoWork(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> _result = ((System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo>)(base.EndInvoke("DoWork", _args, result)));
                return _result;
            }

public System.IAsyncResult Beginsearchdata(int pageindex, int pagesize, string checkcondition, string parameter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = pageindex;
                _args[1] = pagesize;
                _args[2] = checkcondition;
                _args[3] = parameter;
                System.IAsyncResult _result = base.BeginInvoke("searchdata", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> Endsearchdata(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> _result = ((System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo>)(base.EndInvoke("searchdata", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult Begindeletedata(int pageindex, int pagesize, string checkcondition, string parameter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = pageindex;
                _args[1] = pagesize;
                _args[2] = checkcondition;
                _args[3] = parameter;
                System.IAsyncResult _result = base.BeginInvoke("deletedata", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> Enddeletedata(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> _result = ((System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo>)(base.EndInvoke("deletedata", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult Beginupdatedata(int pageindex, int pagesize, string parameter1, string parameter2, int parameter3, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = pageindex;
                _args[1] = pagesize;
                _args[2] = parameter1;
                _args[3] = parameter2;
                _args[4] = parameter3;
                System.IAsyncResult _result = base.BeginInvoke("updatedata", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> Endupdatedata(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> _result = ((System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo>)(base.EndInvoke("updatedata", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult Begininsertdata(int pageindex, int pagesize, string parameter1, string parameter2, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = pageindex;
                _args[1] = pagesize;
                _args[2] = parameter1;
                _args[3] = parameter2;
                System.IAsyncResult _result = base.BeginInvoke("insertdata", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> Endinsertdata(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo> _result = ((System.Collections.ObjectModel.ObservableCollection<SilverlightDemo.Web.UserInfo>)(base.EndInvoke("insertdata", _args, result)));
                return _result;
            }
        }
    }
}

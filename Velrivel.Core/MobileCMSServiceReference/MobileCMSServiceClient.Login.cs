/*
 * Exposes remote service operations in two call styles on a WCF ClientBase proxy. For each
 * operation, an explicit IMobileCMSService Begin/End pair forwards straight to the channel. The
 * public XAsync methods use the event-based style instead: they cache a begin, an end and a
 * completion delegate in fields, then hand them to ClientBase.InvokeAsync with the request packed
 * into a one-element array. InvokeAsync calls the begin delegate, then the end delegate. The end
 * delegate's one-element result array reaches the completion callback inside an
 * InvokeAsyncCompletedEventArgs, posted through the synchronization context captured when
 * InvokeAsync was called. That callback raises the operation's Completed event with typed
 * arguments.
 */
using System;
using System.ServiceModel;

namespace MobileCMSServiceReference {
  public partial class MobileCMSServiceClient : System.ServiceModel.ClientBase<IMobileCMSService>, IMobileCMSService {
    /// <summary>
    /// ClientBase posts this callback after the ValidateSession end step has returned or thrown.
    /// Its state is the InvokeAsyncCompletedEventArgs that ClientBase builds, so the cast holds.
    /// With no subscribers, the outcome, including any error, is dropped without notice.
    /// </summary>
    private void OnValidateSessionCompleted(object state) {
      if ((this.ValidateSessionCompleted != null)) {
        System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
        // Results, Error, Cancelled and UserState are passed on unchanged. When the end step
        // throws, ClientBase stores the exception in Error and leaves Results null, so handlers
        // must check Error before reading the result.
        this.ValidateSessionCompleted(this, new ValidateSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    /// <summary>
    /// Passes a null userState, so handlers cannot tell overlapping ValidateSession calls apart by
    /// UserState.
    /// </summary>
    public void ValidateSessionAsync(ValidateSessionRequest request) {
      this.ValidateSessionAsync(request, null);
    }
    
    /// <summary>
    /// Returns at once; the outcome is reported only through the ValidateSessionCompleted event.
    /// </summary>
    public void ValidateSessionAsync(ValidateSessionRequest request, object userState) {
      // Each of the three delegates is created on first use and kept in a field, so later calls
      // reuse the same instances instead of allocating new ones.
      if ((this.onBeginValidateSessionDelegate == null)) {
        this.onBeginValidateSessionDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginValidateSession);
      }
      if ((this.onEndValidateSessionDelegate == null)) {
        this.onEndValidateSessionDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndValidateSession);
      }
      if ((this.onValidateSessionCompletedDelegate == null)) {
        this.onValidateSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateSessionCompleted);
      }
      // The request goes in as element 0 of a one-element array. The begin delegate reads it back
      // from that slot, so the array's shape and the delegate must match.
      base.InvokeAsync(this.onBeginValidateSessionDelegate, new object[] {
                  request}, this.onEndValidateSessionDelegate, this.onValidateSessionCompletedDelegate, userState);
    }
    
    /// <summary>
    /// EditorBrowsable Advanced hides this from default IntelliSense listings. As an explicit
    /// interface member it is reachable only through an IMobileCMSService reference, and it passes
    /// request, callback and state to the channel as they are.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IMobileCMSService.BeginSendPushUser(SendPushUserRequest request, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginSendPushUser(request, callback, asyncState);
    }
    
    /// <summary>
    /// Takes the IAsyncResult returned by the matching BeginSendPushUser. A fault from the remote
    /// call is thrown here rather than in the begin step.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    SendPushUserResult IMobileCMSService.EndSendPushUser(System.IAsyncResult result) {
      return base.Channel.EndSendPushUser(result);
    }
    
    /// <summary>
    /// Serves as the BeginOperationDelegate for SendPushUser. InvokeAsync passes in the array built
    /// by SendPushUserAsync, so index 0 holds the SendPushUserRequest.
    /// </summary>
    private System.IAsyncResult OnBeginSendPushUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
      SendPushUserRequest request = ((SendPushUserRequest)(inValues[0]));
      // The cast to IMobileCMSService is needed because an explicit interface implementation
      // cannot be called through this directly.
      return ((IMobileCMSService)(this)).BeginSendPushUser(request, callback, asyncState);
    }
    
    /// <summary>
    /// Serves as the EndOperationDelegate. It wraps the single SendPushUserResult in a one-element
    /// array, which becomes Results on the completed arguments.
    /// </summary>
    private object[] OnEndSendPushUser(System.IAsyncResult result) {
      SendPushUserResult retVal = ((IMobileCMSService)(this)).EndSendPushUser(result);
      return new object[] {
              retVal};
    }
    
    /// <summary>
    /// Raises SendPushUserCompleted only when it has subscribers. Otherwise the result and any
    /// exception are discarded.
    /// </summary>
    private void OnSendPushUserCompleted(object state) {
      if ((this.SendPushUserCompleted != null)) {
        System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
        this.SendPushUserCompleted(this, new SendPushUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    public void SendPushUserAsync(SendPushUserRequest request) {
      this.SendPushUserAsync(request, null);
    }
    
    /// <summary>
    /// Nothing here waits for the call; InvokeAsync starts it and returns. The userState comes back
    /// unchanged as UserState on the event arguments, which lets callers match each result to its
    /// request.
    /// </summary>
    public void SendPushUserAsync(SendPushUserRequest request, object userState) {
      if ((this.onBeginSendPushUserDelegate == null)) {
        this.onBeginSendPushUserDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginSendPushUser);
      }
      if ((this.onEndSendPushUserDelegate == null)) {
        this.onEndSendPushUserDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndSendPushUser);
      }
      if ((this.onSendPushUserCompletedDelegate == null)) {
        this.onSendPushUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendPushUserCompleted);
      }
      // The cached begin, end and completion delegates run in that order for each call made
      // through this method.
      base.InvokeAsync(this.onBeginSendPushUserDelegate, new object[] {
                  request}, this.onEndSendPushUserDelegate, this.onSendPushUserCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Forwards the multi-section form request to the channel with no checks. A null request
    /// reaches the channel as null.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IMobileCMSService.BeginSendMultiSectionForm(SendMultiSectionFormRequest request, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginSendMultiSectionForm(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    SendMultiSectionFormResult IMobileCMSService.EndSendMultiSectionForm(System.IAsyncResult result) {
      return base.Channel.EndSendMultiSectionForm(result);
    }
    
    /// <summary>
    /// Reads the SendMultiSectionFormRequest from slot 0 of the array built by
    /// SendMultiSectionFormAsync. Any other element type would fail this cast with
    /// InvalidCastException.
    /// </summary>
    private System.IAsyncResult OnBeginSendMultiSectionForm(object[] inValues, System.AsyncCallback callback, object asyncState) {
      SendMultiSectionFormRequest request = ((SendMultiSectionFormRequest)(inValues[0]));
      return ((IMobileCMSService)(this)).BeginSendMultiSectionForm(request, callback, asyncState);
    }
    
    /// <summary>
    /// If EndSendMultiSectionForm throws, no array is returned. ClientBase catches the exception
    /// and reports it through Error instead.
    /// </summary>
    private object[] OnEndSendMultiSectionForm(System.IAsyncResult result) {
      SendMultiSectionFormResult retVal = ((IMobileCMSService)(this)).EndSendMultiSectionForm(result);
      return new object[] {
              retVal};
    }
    
    /// <summary>
    /// Turns the untyped completion state into SendMultiSectionFormCompletedEventArgs for
    /// subscribers.
    /// </summary>
    private void OnSendMultiSectionFormCompleted(object state) {
      if ((this.SendMultiSectionFormCompleted != null)) {
        System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
        this.SendMultiSectionFormCompleted(this, new SendMultiSectionFormCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    public void SendMultiSectionFormAsync(SendMultiSectionFormRequest request) {
      this.SendMultiSectionFormAsync(request, null);
    }
    
    /// <summary>
    /// The delegate fields are shared by all calls on this client, so every SendMultiSectionForm
    /// call routes through the same three methods.
    /// </summary>
    public void SendMultiSectionFormAsync(SendMultiSectionFormRequest request, object userState) {
      if ((this.onBeginSendMultiSectionFormDelegate == null)) {
        this.onBeginSendMultiSectionFormDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginSendMultiSectionForm);
      }
      if ((this.onEndSendMultiSectionFormDelegate == null)) {
        this.onEndSendMultiSectionFormDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndSendMultiSectionForm);
      }
      if ((this.onSendMultiSectionFormCompletedDelegate == null)) {
        this.onSendMultiSectionFormCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendMultiSectionFormCompleted);
      }
      // The userState travels unchanged to the completion callback, and handlers read it back from
      // UserState.
      base.InvokeAsync(this.onBeginSendMultiSectionFormDelegate, new object[] {
                  request}, this.onEndSendMultiSectionFormDelegate, this.onSendMultiSectionFormCompletedDelegate, userState);
    }

    /// <summary>
    /// Login goes through the same path as the other operations: the call is passed straight to the
    /// channel, and the channel carries out the work.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IMobileCMSService.BeginLoginApplication(LoginApplicationRequest request, System.AsyncCallback callback, object asyncState)
    {
      return base.Channel.BeginLoginApplication(request, callback, asyncState);
    }
    
    /// <summary>
    /// Returns the LoginApplicationResult for the IAsyncResult from BeginLoginApplication, or
    /// throws the fault raised by the remote call.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    LoginApplicationResult IMobileCMSService.EndLoginApplication(System.IAsyncResult result) {
      return base.Channel.EndLoginApplication(result);
    }
    
    /// <summary>
    /// Unpacks the LoginApplicationRequest placed at index 0 by LoginApplicationAsync and starts
    /// the channel call through the interface.
    /// </summary>
    private System.IAsyncResult OnBeginLoginApplication(object[] inValues, System.AsyncCallback callback, object asyncState) {
      LoginApplicationRequest request = ((LoginApplicationRequest)(inValues[0]));
      return ((IMobileCMSService)(this)).BeginLoginApplication(request, callback, asyncState);
    }
    
    private object[] OnEndLoginApplication(System.IAsyncResult result) {
      LoginApplicationResult retVal = ((IMobileCMSService)(this)).EndLoginApplication(result);
      return new object[] {
              retVal};
    }
    
    /// <summary>
    /// Subscribers receive LoginApplicationCompletedEventArgs built from the raw completion state.
    /// When nothing is subscribed, the login outcome is lost.
    /// </summary>
    private void OnLoginApplicationCompleted(object state) {
      if ((this.LoginApplicationCompleted != null)) {
        System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
        this.LoginApplicationCompleted(this, new LoginApplicationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    public void LoginApplicationAsync(LoginApplicationRequest request) {
      this.LoginApplicationAsync(request, null);
    }
    
    /// <summary>
    /// The first call creates and stores the login delegates; each later call only reads the fields
    /// before calling InvokeAsync.
    /// </summary>
    public void LoginApplicationAsync(LoginApplicationRequest request, object userState) {
      if ((this.onBeginLoginApplicationDelegate == null)) {
        this.onBeginLoginApplicationDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginLoginApplication);
      }
      if ((this.onEndLoginApplicationDelegate == null)) {
        this.onEndLoginApplicationDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndLoginApplication);
      }
      if ((this.onLoginApplicationCompletedDelegate == null)) {
        this.onLoginApplicationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginApplicationCompleted);
      }
      // The completion callback runs on the synchronization context captured here. In a UI app
      // that is typically the calling UI thread.
      base.InvokeAsync(this.onBeginLoginApplicationDelegate, new object[] {
                  request}, this.onEndLoginApplicationDelegate, this.onLoginApplicationCompletedDelegate, userState);
    }
  
    /// <summary>
    /// The Ex login takes a LoginApplicationRequestEx but otherwise follows the same forwarding as
    /// BeginLoginApplication.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IMobileCMSService.BeginLoginApplicationEx(LoginApplicationRequestEx request, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginLoginApplicationEx(request, callback, asyncState);
    }
    
    /// <summary>
    /// Returns the same LoginApplicationResult type as the plain login, so code that handles
    /// results works for both calls.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    LoginApplicationResult IMobileCMSService.EndLoginApplicationEx(System.IAsyncResult result) {
      return base.Channel.EndLoginApplicationEx(result);
    }
    
    private System.IAsyncResult OnBeginLoginApplicationEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
      LoginApplicationRequestEx request = ((LoginApplicationRequestEx)(inValues[0]));
      return ((IMobileCMSService)(this)).BeginLoginApplicationEx(request, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps the LoginApplicationResult from the Ex call as the single element that ends up in
    /// Results.
    /// </summary>
    private object[] OnEndLoginApplicationEx(System.IAsyncResult result) {
      LoginApplicationResult retVal = ((IMobileCMSService)(this)).EndLoginApplicationEx(result);
      return new object[] {
              retVal};
    }
    
    /// <summary>
    /// Uses its own event and argument type, LoginApplicationExCompletedEventArgs. Subscribers to
    /// LoginApplicationCompleted are not told when an Ex login finishes.
    /// </summary>
    private void OnLoginApplicationExCompleted(object state) {
      if ((this.LoginApplicationExCompleted != null)) {
        System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
        this.LoginApplicationExCompleted(this, new LoginApplicationExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    public void LoginApplicationExAsync(LoginApplicationRequestEx request) {
      this.LoginApplicationExAsync(request, null);
    }
    
    /// <summary>
    /// The Ex login keeps its own delegate fields, separate from the plain login's, and builds them
    /// in the same lazy way.
    /// </summary>
    public void LoginApplicationExAsync(LoginApplicationRequestEx request, object userState) {
      if ((this.onBeginLoginApplicationExDelegate == null)) {
        this.onBeginLoginApplicationExDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginLoginApplicationEx);
      }
      if ((this.onEndLoginApplicationExDelegate == null)) {
        this.onEndLoginApplicationExDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndLoginApplicationEx);
      }
      if ((this.onLoginApplicationExCompletedDelegate == null)) {
        this.onLoginApplicationExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginApplicationExCompleted);
      }
      base.InvokeAsync(this.onBeginLoginApplicationExDelegate, new object[] {
                  request}, this.onEndLoginApplicationExDelegate, this.onLoginApplicationExCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Forwards the StudentsToLoginRequest to the channel's BeginAddStudentsToLogin without
    /// changing it.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IMobileCMSService.BeginAddStudentsToLogin(StudentsToLoginRequest request, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginAddStudentsToLogin(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    StudentsToLoginResult IMobileCMSService.EndAddStudentsToLogin(System.IAsyncResult result) {
      return base.Channel.EndAddStudentsToLogin(result);
    }
    
    /// <summary>
    /// Index 0 of the array holds the StudentsToLoginRequest built by AddStudentsToLoginAsync; the
    /// cast depends on that.
    /// </summary>
    private System.IAsyncResult OnBeginAddStudentsToLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
      StudentsToLoginRequest request = ((StudentsToLoginRequest)(inValues[0]));
      return ((IMobileCMSService)(this)).BeginAddStudentsToLogin(request, callback, asyncState);
    }
    
    /// <summary>
    /// The StudentsToLoginResult becomes the only element of Results. A fault thrown by
    /// EndAddStudentsToLogin goes into Error instead.
    /// </summary>
    private object[] OnEndAddStudentsToLogin(System.IAsyncResult result) {
      StudentsToLoginResult retVal = ((IMobileCMSService)(this)).EndAddStudentsToLogin(result);
      return new object[] {
              retVal};
    }
    
    /// <summary>
    /// Raises AddStudentsToLoginCompleted with typed arguments; the state is always the ClientBase
    /// completion arguments.
    /// </summary>
    private void OnAddStudentsToLoginCompleted(object state) {
      if ((this.AddStudentsToLoginCompleted != null)) {
        System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
        this.AddStudentsToLoginCompleted(this, new AddStudentsToLoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    public void AddStudentsToLoginAsync(StudentsToLoginRequest request) {
      this.AddStudentsToLoginAsync(request, null);
    }
    
    /// <summary>
    /// Builds the three AddStudentsToLogin delegates on demand, then passes the request as a
    /// one-element array to InvokeAsync.
    /// </summary>
    public void AddStudentsToLoginAsync(StudentsToLoginRequest request, object userState) {
      if ((this.onBeginAddStudentsToLoginDelegate == null)) {
        this.onBeginAddStudentsToLoginDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginAddStudentsToLogin);
      }
      if ((this.onEndAddStudentsToLoginDelegate == null)) {
        this.onEndAddStudentsToLoginDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndAddStudentsToLogin);
      }
      if ((this.onAddStudentsToLoginCompletedDelegate == null)) {
        this.onAddStudentsToLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddStudentsToLoginCompleted);
      }
      base.InvokeAsync(this.onBeginAddStudentsToLoginDelegate, new object[] {
                  request}, this.onEndAddStudentsToLoginDelegate, this.onAddStudentsToLoginCompletedDelegate, userState);
    }

    /// <summary>
    /// The Ex variant takes a StudentsToLoginRequestEx and forwards it to its own channel
    /// operation.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IMobileCMSService.BeginAddStudentsToLoginEx(StudentsToLoginRequestEx request, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginAddStudentsToLoginEx(request, callback, asyncState);
    }
    
    /// <summary>
    /// Returns StudentsToLoginResult, the same type as the non-Ex operation.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    StudentsToLoginResult IMobileCMSService.EndAddStudentsToLoginEx(System.IAsyncResult result) {
      return base.Channel.EndAddStudentsToLoginEx(result);
    }
    
    private System.IAsyncResult OnBeginAddStudentsToLoginEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
      StudentsToLoginRequestEx request = ((StudentsToLoginRequestEx)(inValues[0]));
      return ((IMobileCMSService)(this)).BeginAddStudentsToLoginEx(request, callback, asyncState);
    }
    
    /// <summary>
    /// Boxes the Ex result into a one-element array in the same shape as the other end adapters.
    /// </summary>
    private object[] OnEndAddStudentsToLoginEx(System.IAsyncResult result) {
      StudentsToLoginResult retVal = ((IMobileCMSService)(this)).EndAddStudentsToLoginEx(result);
      return new object[] {
              retVal};
    }
    
    /// <summary>
    /// Has its own event, AddStudentsToLoginExCompleted; handlers of the non-Ex event do not see
    /// these results.
    /// </summary>
    private void OnAddStudentsToLoginExCompleted(object state) {
      if ((this.AddStudentsToLoginExCompleted != null)) {
        System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
        this.AddStudentsToLoginExCompleted(this, new AddStudentsToLoginExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    public void AddStudentsToLoginExAsync(StudentsToLoginRequestEx request) {
      this.AddStudentsToLoginExAsync(request, null);
    }
    
    /// <summary>
    /// A second call before the first finishes reuses the same cached delegates. Only userState
    /// tells the two completions apart.
    /// </summary>
    public void AddStudentsToLoginExAsync(StudentsToLoginRequestEx request, object userState) {
      if ((this.onBeginAddStudentsToLoginExDelegate == null)) {
        this.onBeginAddStudentsToLoginExDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginAddStudentsToLoginEx);
      }
      if ((this.onEndAddStudentsToLoginExDelegate == null)) {
        this.onEndAddStudentsToLoginExDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndAddStudentsToLoginEx);
      }
      if ((this.onAddStudentsToLoginExCompletedDelegate == null)) {
        this.onAddStudentsToLoginExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddStudentsToLoginExCompleted);
      }
      base.InvokeAsync(this.onBeginAddStudentsToLoginExDelegate, new object[] {
                  request}, this.onEndAddStudentsToLoginExDelegate, this.onAddStudentsToLoginExCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Forwards the login-groups request to the channel and returns its IAsyncResult for
    /// EndGetLoginGroups.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IMobileCMSService.BeginGetLoginGroups(GetLoginGroupsRequest request, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetLoginGroups(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetLoginGroupsResult IMobileCMSService.EndGetLoginGroups(System.IAsyncResult result) {
      return base.Channel.EndGetLoginGroups(result);
    }
    
    /// <summary>
    /// Casts element 0 back to GetLoginGroupsRequest, the type GetLoginGroupsAsync places there.
    /// </summary>
    private System.IAsyncResult OnBeginGetLoginGroups(object[] inValues, System.AsyncCallback callback, object asyncState) {
      GetLoginGroupsRequest request = ((GetLoginGroupsRequest)(inValues[0]));
      return ((IMobileCMSService)(this)).BeginGetLoginGroups(request, callback, asyncState);
    }
    
    /// <summary>
    /// Puts the GetLoginGroupsResult into Results as a single-element array.
    /// </summary>
    private object[] OnEndGetLoginGroups(System.IAsyncResult result) {
      GetLoginGroupsResult retVal = ((IMobileCMSService)(this)).EndGetLoginGroups(result);
      return new object[] {
              retVal};
    }
    
    /// <summary>
    /// Subscribers get GetLoginGroupsCompletedEventArgs. Cancelled and UserState are copied from
    /// ClientBase as they are.
    /// </summary>
    private void OnGetLoginGroupsCompleted(object state) {
      if ((this.GetLoginGroupsCompleted != null)) {
        System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
        this.GetLoginGroupsCompleted(this, new GetLoginGroupsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    public void GetLoginGroupsAsync(GetLoginGroupsRequest request) {
      this.GetLoginGroupsAsync(request, null);
    }
    
    /// <summary>
    /// Starts GetLoginGroups through InvokeAsync after making sure each of its three delegates
    /// exists.
    /// </summary>
    public void GetLoginGroupsAsync(GetLoginGroupsRequest request, object userState) {
      if ((this.onBeginGetLoginGroupsDelegate == null)) {
        this.onBeginGetLoginGroupsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetLoginGroups);
      }
      if ((this.onEndGetLoginGroupsDelegate == null)) {
        this.onEndGetLoginGroupsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetLoginGroups);
      }
      if ((this.onGetLoginGroupsCompletedDelegate == null)) {
        this.onGetLoginGroupsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLoginGroupsCompleted);
      }
      base.InvokeAsync(this.onBeginGetLoginGroupsDelegate, new object[] {
                  request}, this.onEndGetLoginGroupsDelegate, this.onGetLoginGroupsCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Forwards the account-info request to the channel's begin call as it is.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IMobileCMSService.BeginGetStudentAccountInfo(StudentAccountRequest request, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetStudentAccountInfo(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    StudentAccountResult IMobileCMSService.EndGetStudentAccountInfo(System.IAsyncResult result) {
      return base.Channel.EndGetStudentAccountInfo(result);
    }
    
    /// <summary>
    /// Reads the StudentAccountRequest from index 0 and starts the call through the interface,
    /// because the explicit member is not reachable through this.
    /// </summary>
    private System.IAsyncResult OnBeginGetStudentAccountInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
      StudentAccountRequest request = ((StudentAccountRequest)(inValues[0]));
      return ((IMobileCMSService)(this)).BeginGetStudentAccountInfo(request, callback, asyncState);
    }
    
    private object[] OnEndGetStudentAccountInfo(System.IAsyncResult result) {
      StudentAccountResult retVal = ((IMobileCMSService)(this)).EndGetStudentAccountInfo(result);
      return new object[] {
              retVal};
    }
    
    /// <summary>
    /// Turns the posted completion state into GetStudentAccountInfoCompletedEventArgs and raises
    /// the event when it has handlers.
    /// </summary>
    private void OnGetStudentAccountInfoCompleted(object state) {
      if ((this.GetStudentAccountInfoCompleted != null)) {
        System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
        this.GetStudentAccountInfoCompleted(this, new GetStudentAccountInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    public void GetStudentAccountInfoAsync(StudentAccountRequest request) {
      this.GetStudentAccountInfoAsync(request, null);
    }
    
    /// <summary>
    /// Creates and caches the account-info delegates on the first call, then queues the request
    /// through InvokeAsync.
    /// </summary>
    public void GetStudentAccountInfoAsync(StudentAccountRequest request, object userState) {
      if ((this.onBeginGetStudentAccountInfoDelegate == null)) {
        this.onBeginGetStudentAccountInfoDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetStudentAccountInfo);
      }
      if ((this.onEndGetStudentAccountInfoDelegate == null)) {
        this.onEndGetStudentAccountInfoDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetStudentAccountInfo);
      }
      if ((this.onGetStudentAccountInfoCompletedDelegate == null)) {
        this.onGetStudentAccountInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStudentAccountInfoCompleted);
      }
      base.InvokeAsync(this.onBeginGetStudentAccountInfoDelegate, new object[] {
                  request}, this.onEndGetStudentAccountInfoDelegate, this.onGetStudentAccountInfoCompletedDelegate, userState);
    }
    
    /// <summary>
    /// The Ex account-info call takes StudentAccountRequestEx and has its own channel operation.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IMobileCMSService.BeginGetStudentAccountInfoEx(StudentAccountRequestEx request, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetStudentAccountInfoEx(request, callback, asyncState);
    }
    
    /// <summary>
    /// Returns the same StudentAccountResult type as GetStudentAccountInfo.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    StudentAccountResult IMobileCMSService.EndGetStudentAccountInfoEx(System.IAsyncResult result) {
      return base.Channel.EndGetStudentAccountInfoEx(result);
    }
    
    private System.IAsyncResult OnBeginGetStudentAccountInfoEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
      StudentAccountRequestEx request = ((StudentAccountRequestEx)(inValues[0]));
      return ((IMobileCMSService)(this)).BeginGetStudentAccountInfoEx(request, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps the StudentAccountResult as the single element that completion handlers receive
    /// through Results.
    /// </summary>
    private object[] OnEndGetStudentAccountInfoEx(System.IAsyncResult result) {
      StudentAccountResult retVal = ((IMobileCMSService)(this)).EndGetStudentAccountInfoEx(result);
      return new object[] {
              retVal};
    }
    
    /// <summary>
    /// Reports through GetStudentAccountInfoExCompleted, a separate event from the non-Ex
    /// account-info call.
    /// </summary>
    private void OnGetStudentAccountInfoExCompleted(object state) {
      if ((this.GetStudentAccountInfoExCompleted != null)) {
        System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
        this.GetStudentAccountInfoExCompleted(this, new GetStudentAccountInfoExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    public void GetStudentAccountInfoExAsync(StudentAccountRequestEx request) {
      this.GetStudentAccountInfoExAsync(request, null);
    }
    
    /// <summary>
    /// Follows the same lazy set-up as the other operations, using the Ex account-info delegate
    /// fields.
    /// </summary>
    public void GetStudentAccountInfoExAsync(StudentAccountRequestEx request, object userState) {
      if ((this.onBeginGetStudentAccountInfoExDelegate == null)) {
        this.onBeginGetStudentAccountInfoExDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetStudentAccountInfoEx);
      }
      if ((this.onEndGetStudentAccountInfoExDelegate == null)) {
        this.onEndGetStudentAccountInfoExDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetStudentAccountInfoEx);
      }
      if ((this.onGetStudentAccountInfoExCompletedDelegate == null)) {
        this.onGetStudentAccountInfoExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStudentAccountInfoExCompleted);
      }
      base.InvokeAsync(this.onBeginGetStudentAccountInfoExDelegate, new object[] {
                  request}, this.onEndGetStudentAccountInfoExDelegate, this.onGetStudentAccountInfoExCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Passes the NameToMessageRequest straight to the channel's begin operation.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IMobileCMSService.BeginGetNameToMessage(NameToMessageRequest request, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginGetNameToMessage(request, callback, asyncState);
    }
    
    /// <summary>
    /// Needs the IAsyncResult from BeginGetNameToMessage, and throws any fault raised by the remote
    /// call.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    NameToMessageResult IMobileCMSService.EndGetNameToMessage(System.IAsyncResult result) {
      return base.Channel.EndGetNameToMessage(result);
    }
    
    /// <summary>
    /// The object array comes from GetNameToMessageAsync, so slot 0 is the NameToMessageRequest.
    /// </summary>
    private System.IAsyncResult OnBeginGetNameToMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
      NameToMessageRequest request = ((NameToMessageRequest)(inValues[0]));
      return ((IMobileCMSService)(this)).BeginGetNameToMessage(request, callback, asyncState);
    }
    
    /// <summary>
    /// Returns a one-element array holding the NameToMessageResult, which ClientBase stores as
    /// Results.
    /// </summary>
    private object[] OnEndGetNameToMessage(System.IAsyncResult result) {
      NameToMessageResult retVal = ((IMobileCMSService)(this)).EndGetNameToMessage(result);
      return new object[] {
              retVal};
    }
    
    /// <summary>
    /// When the call fails, the event still fires, with Error set and Results null.
    /// </summary>
    private void OnGetNameToMessageCompleted(object state) {
      if ((this.GetNameToMessageCompleted != null)) {
        System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
        this.GetNameToMessageCompleted(this, new GetNameToMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    /// <summary>
    /// A null userState here means every completion from this overload reports a null UserState.
    /// </summary>
    public void GetNameToMessageAsync(NameToMessageRequest request) {
      this.GetNameToMessageAsync(request, null);
    }
    
    /// <summary>
    /// Builds each missing delegate, then starts the call. Nothing blocks, and the result arrives
    /// through GetNameToMessageCompleted.
    /// </summary>
    public void GetNameToMessageAsync(NameToMessageRequest request, object userState) {
      if ((this.onBeginGetNameToMessageDelegate == null)) {
        this.onBeginGetNameToMessageDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetNameToMessage);
      }
      if ((this.onEndGetNameToMessageDelegate == null)) {
        this.onEndGetNameToMessageDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetNameToMessage);
      }
      if ((this.onGetNameToMessageCompletedDelegate == null)) {
        this.onGetNameToMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNameToMessageCompleted);
      }
      // The request array, the end adapter and the completion callback set up here are the same
      // pieces that the other operations' Async methods build.
      base.InvokeAsync(this.onBeginGetNameToMessageDelegate, new object[] {
                  request}, this.onEndGetNameToMessageDelegate, this.onGetNameToMessageCompletedDelegate, userState);
    }
  }
}

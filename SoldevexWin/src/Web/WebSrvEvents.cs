// Handler and EventArgs types of the 112 WebSrv ...Completed events (wsdl.exe style). Only
// UploadFileCompletedEventArgs exposes results (Result, msg); no caller reads the others.
namespace Soldevex.Win.Web {
    using System;
    using System.ComponentModel;

    /// <summary>
    /// UploadFileCompletedEventHandler and UploadFileCompletedEventArgs share their simple names
    /// with types in System.Net. A file that imports both namespaces must qualify these names, or
    /// the compiler reports an ambiguous reference. Handlers get the sender as a plain object and
    /// the typed args declared below.
    /// </summary>
    public delegate void UploadFileCompletedEventHandler(object sender, UploadFileCompletedEventArgs e);

    public partial class UploadFileCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the array passed in at completion by reference, not a copy. Its element order
        /// therefore decides what the getters return: index 0 is read as the int for Result and
        /// index 1 as the Msg for msg.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly can create these args. The exception, cancelled
        /// and userState values go to AsyncCompletedEventArgs, which exposes them as Error,
        /// Cancelled and UserState; results is kept here for the two getters.
        /// </summary>
        internal UploadFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            // No null or length check happens here, so a bad array shows up only when a getter
            // indexes it. For example, a one-element array lets Result succeed but makes msg throw
            // IndexOutOfRangeException, and a null array makes both getters throw
            // NullReferenceException.
            this.results = results;
        }

        /// <summary>
        /// Evaluated fresh on every access, with no caching, so each read repeats the guard and the
        /// unboxing below.
        /// </summary>
        public int Result {
            get {
                // If Error is set, this throws TargetInvocationException wrapping it; if Cancelled
                // is true, it throws InvalidOperationException. A handler must check Error and
                // Cancelled first or catch here. The results array is touched only after both
                // checks pass.
                this.RaiseExceptionIfNecessary();
                // An unboxing cast that needs results[0] to hold exactly a boxed int. For example,
                // a boxed long 5 throws InvalidCastException, and null throws
                // NullReferenceException instead of yielding 0.
                return ((int)(this.results[0]));
            }
        }

        /// <summary>
        /// Lower-case as declared, and C# member lookup is case-sensitive, so callers must write
        /// msg rather than Msg to reach this property.
        /// </summary>
        public Msg msg {
            get {
                // The same guard as Result applies, so a failed or cancelled call throws here too,
                // even when the array holds values.
                this.RaiseExceptionIfNecessary();
                // A reference cast, so a null in results[1] comes back as null without an error
                // and callers must handle a null msg. An object of any other type throws
                // InvalidCastException.
                return ((Msg)(this.results[1]));
            }
        }
    }
    /// <summary>
    /// The JsonWarnSelect args constructor accepts a results array but stores nothing from it, so
    /// the completed call's output is dropped here. A handler of this event can read only Error,
    /// Cancelled and UserState.
    /// </summary>
    public delegate void JsonWarnSelectCompletedEventHandler(object sender, JsonWarnSelectCompletedEventArgs e);
    public partial class JsonWarnSelectCompletedEventArgs : AsyncCompletedEventArgs { internal JsonWarnSelectCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// To give this or any later args type a result, follow UploadFile's pattern: keep the array in
    /// a field, guard every getter with RaiseExceptionIfNecessary, and index in the order the array
    /// was filled.
    /// </summary>
    public delegate void JsonWarnListCompletedEventHandler(object sender, JsonWarnListCompletedEventArgs e);
    public partial class JsonWarnListCompletedEventArgs : AsyncCompletedEventArgs { internal JsonWarnListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// UserState returns the userState passed to the constructor unchanged, and it may be null.
    /// With results dropped, it is the only per-call value a JsonWarnPeriod handler can use to tell
    /// overlapping calls apart.
    /// </summary>
    public delegate void JsonWarnPeriodCompletedEventHandler(object sender, JsonWarnPeriodCompletedEventArgs e);
    public partial class JsonWarnPeriodCompletedEventArgs : AsyncCompletedEventArgs { internal JsonWarnPeriodCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// The JsonWarnPeriodA and JsonWarnPeriod types share only the AsyncCompletedEventArgs base, so
    /// a handler written for one will not compile against the other's delegate. A single method
    /// whose second parameter is AsyncCompletedEventArgs can still bind to both through method
    /// group contravariance.
    /// </summary>
    public delegate void JsonWarnPeriodACompletedEventHandler(object sender, JsonWarnPeriodACompletedEventArgs e);
    public partial class JsonWarnPeriodACompletedEventArgs : AsyncCompletedEventArgs { internal JsonWarnPeriodACompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// Because results are dropped, a null Error with Cancelled false means only that the call
    /// ended without an exception. No returned value can be checked on these args.
    /// </summary>
    public delegate void JsonWarnCountCompletedEventHandler(object sender, JsonWarnCountCompletedEventArgs e);
    public partial class JsonWarnCountCompletedEventArgs : AsyncCompletedEventArgs { internal JsonWarnCountCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// Partial lets another declaration of JsonWarnCountACompletedEventArgs add members under the
    /// same name. This part adds only the constructor, so any getter has to come from such a part
    /// or be added here.
    /// </summary>
    public delegate void JsonWarnCountACompletedEventHandler(object sender, JsonWarnCountACompletedEventArgs e);
    public partial class JsonWarnCountACompletedEventArgs : AsyncCompletedEventArgs { internal JsonWarnCountACompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// Reading Error or Cancelled on these args never throws. Unlike UploadFile's getters, nothing
    /// in this class calls RaiseExceptionIfNecessary.
    /// </summary>
    public delegate void JsonItemUpgVerCompletedEventHandler(object sender, JsonItemUpgVerCompletedEventArgs e);
    public partial class JsonItemUpgVerCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemUpgVerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// Handlers combined with += on an event of this delegate type run in the order they were
    /// added. If one throws, the later ones do not run for that completion.
    /// </summary>
    public delegate void JsonCustAnalyseCompletedEventHandler(object sender, JsonCustAnalyseCompletedEventArgs e);
    public partial class JsonCustAnalyseCompletedEventArgs : AsyncCompletedEventArgs { internal JsonCustAnalyseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// sender is typed object, so a JsonImportUser handler that needs the raising instance has to
    /// cast it. The delegate fixes only the args type.
    /// </summary>
    public delegate void JsonImportUserCompletedEventHandler(object sender, JsonImportUserCompletedEventArgs e);
    public partial class JsonImportUserCompletedEventArgs : AsyncCompletedEventArgs { internal JsonImportUserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// ItemTypeGet and the ItemType1Get types below are separate despite their near-identical
    /// names. Mixing up their handlers or args fails at compile time rather than at run time.
    /// </summary>
    public delegate void ItemTypeGetCompletedEventHandler(object sender, ItemTypeGetCompletedEventArgs e);
    public partial class ItemTypeGetCompletedEventArgs : AsyncCompletedEventArgs { internal ItemTypeGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void ItemType1GetCompletedEventHandler(object sender, ItemType1GetCompletedEventArgs e);
    public partial class ItemType1GetCompletedEventArgs : AsyncCompletedEventArgs { internal ItemType1GetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// The delegate returns void, so an ItemFlowGet handler cannot return a value to the code that
    /// raised the event.
    /// </summary>
    public delegate void ItemFlowGetCompletedEventHandler(object sender, ItemFlowGetCompletedEventArgs e);
    public partial class ItemFlowGetCompletedEventArgs : AsyncCompletedEventArgs { internal ItemFlowGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// A lambda such as (s, e) =&gt; ... assigned to ItemColGetCompletedEventHandler gets e typed
    /// as ItemColGetCompletedEventArgs, so the base members are reachable without a cast.
    /// </summary>
    public delegate void ItemColGetCompletedEventHandler(object sender, ItemColGetCompletedEventArgs e);
    public partial class ItemColGetCompletedEventArgs : AsyncCompletedEventArgs { internal ItemColGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// The constructor is internal and there is no parameterless one. Code in another assembly,
    /// including a test project without InternalsVisibleTo, therefore cannot create ItemTypeDel
    /// args directly.
    /// </summary>
    public delegate void ItemTypeDelCompletedEventHandler(object sender, ItemTypeDelCompletedEventArgs e);
    public partial class ItemTypeDelCompletedEventArgs : AsyncCompletedEventArgs { internal ItemTypeDelCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// Error returns the exception object that was passed in, whatever its type. A handler that
    /// branches on kinds of failure has to test the runtime type itself.
    /// </summary>
    public delegate void ItemFlowStepGetCompletedEventHandler(object sender, ItemFlowStepGetCompletedEventArgs e);
    public partial class ItemFlowStepGetCompletedEventArgs : AsyncCompletedEventArgs { internal ItemFlowStepGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// These args keep no reference to the results array. Holding a JsonFlowItemTypeGet args object
    /// after the event therefore does not keep the returned data alive.
    /// </summary>
    public delegate void JsonFlowItemTypeGetCompletedEventHandler(object sender, JsonFlowItemTypeGetCompletedEventArgs e);
    public partial class JsonFlowItemTypeGetCompletedEventArgs : AsyncCompletedEventArgs { internal JsonFlowItemTypeGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// Error, Cancelled and UserState are read-only. Every handler attached to one
    /// JsonFlowItemStepGet event sees the same values, whatever earlier handlers did.
    /// </summary>
    public delegate void JsonFlowItemStepGetCompletedEventHandler(object sender, JsonFlowItemStepGetCompletedEventArgs e);
    public partial class JsonFlowItemStepGetCompletedEventArgs : AsyncCompletedEventArgs { internal JsonFlowItemStepGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// Cancelled can be true while Error is null. A JsonFlowGet handler that checks only Error
    /// would treat a cancelled call as a success.
    /// </summary>
    public delegate void JsonFlowGetCompletedEventHandler(object sender, JsonFlowGetCompletedEventArgs e);
    public partial class JsonFlowGetCompletedEventArgs : AsyncCompletedEventArgs { internal JsonFlowGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// JsonItemTypeSelect and its A and B variants are three unrelated delegate types. Each event
    /// needs a handler of its own type, or a shared method that takes AsyncCompletedEventArgs.
    /// </summary>
    public delegate void JsonItemTypeSelectCompletedEventHandler(object sender, JsonItemTypeSelectCompletedEventArgs e);
    public partial class JsonItemTypeSelectCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemTypeSelectCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void JsonItemTypeSelectACompletedEventHandler(object sender, JsonItemTypeSelectACompletedEventArgs e);
    public partial class JsonItemTypeSelectACompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemTypeSelectACompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// The class is not sealed, but its only constructor is internal. A subclass of the
    /// JsonItemTypeSelectB args can therefore be written only inside this assembly.
    /// </summary>
    public delegate void JsonItemTypeSelectBCompletedEventHandler(object sender, JsonItemTypeSelectBCompletedEventArgs e);
    public partial class JsonItemTypeSelectBCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemTypeSelectBCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// A JsonItemFromMobile handler gets no data from these args. Anything it needs to act on must
    /// come from UserState or from state held outside the event.
    /// </summary>
    public delegate void JsonItemFromMobileCompletedEventHandler(object sender, JsonItemFromMobileCompletedEventArgs e);
    public partial class JsonItemFromMobileCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemFromMobileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// JsonGetCheckInDir args cannot satisfy a generic new() constraint, because the explicit
    /// constructor removes the default parameterless one.
    /// </summary>
    public delegate void JsonGetCheckInDirCompletedEventHandler(object sender, JsonGetCheckInDirCompletedEventArgs e);
    public partial class JsonGetCheckInDirCompletedEventArgs : AsyncCompletedEventArgs { internal JsonGetCheckInDirCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// The results parameter is accepted and ignored, so passing null for it when creating
    /// JsonGetCheckInData args changes nothing. Only UploadFile's constructor keeps the array.
    /// </summary>
    public delegate void JsonGetCheckInDataCompletedEventHandler(object sender, JsonGetCheckInDataCompletedEventArgs e);
    public partial class JsonGetCheckInDataCompletedEventArgs : AsyncCompletedEventArgs { internal JsonGetCheckInDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// JsonQueryCheckInData and JsonGetCheckInData have the same shape but are distinct types.
    /// Neither args type can be cast to the other, since their only common base is
    /// AsyncCompletedEventArgs.
    /// </summary>
    public delegate void JsonQueryCheckInDataCompletedEventHandler(object sender, JsonQueryCheckInDataCompletedEventArgs e);
    public partial class JsonQueryCheckInDataCompletedEventArgs : AsyncCompletedEventArgs { internal JsonQueryCheckInDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// When exception is null and cancelled is false, these args report a plain success. That is
    /// the only combination in which an UploadFile-style getter added later would not throw.
    /// </summary>
    public delegate void JsonGetSysParametersCompletedEventHandler(object sender, JsonGetSysParametersCompletedEventArgs e);
    public partial class JsonGetSysParametersCompletedEventArgs : AsyncCompletedEventArgs { internal JsonGetSysParametersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// The delegate takes exactly two parameters. A method with an extra or differently typed first
    /// parameter cannot be attached, while one taking object and a base args type can.
    /// </summary>
    public delegate void JsonItemDataGetRecentListCompletedEventHandler(object sender, JsonItemDataGetRecentListCompletedEventArgs e);
    public partial class JsonItemDataGetRecentListCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemDataGetRecentListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// JsonUserOwnsList args carry no list, whatever the call returned. The array handed to the
    /// constructor is discarded as soon as it returns.
    /// </summary>
    public delegate void JsonUserOwnsListCompletedEventHandler(object sender, JsonUserOwnsListCompletedEventArgs e);
    public partial class JsonUserOwnsListCompletedEventArgs : AsyncCompletedEventArgs { internal JsonUserOwnsListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// WebSavePart and the WebListPart types below are unrelated delegates with identical
    /// signatures. A handler method can serve both only if its second parameter is
    /// AsyncCompletedEventArgs.
    /// </summary>
    public delegate void WebSavePartCompletedEventHandler(object sender, WebSavePartCompletedEventArgs e);
    public partial class WebSavePartCompletedEventArgs : AsyncCompletedEventArgs { internal WebSavePartCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void WebListPartCompletedEventHandler(object sender, WebListPartCompletedEventArgs e);
    public partial class WebListPartCompletedEventArgs : AsyncCompletedEventArgs { internal WebListPartCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// A WebNewGuid handler cannot read a returned value from these args. Code that needs one has
    /// to obtain it some other way than this event.
    /// </summary>
    public delegate void WebNewGuidCompletedEventHandler(object sender, WebNewGuidCompletedEventArgs e);
    public partial class WebNewGuidCompletedEventArgs : AsyncCompletedEventArgs { internal WebNewGuidCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// WebRetrieveData and WebRetrieveDataRes differ in type only. Swapping their handlers gives a
    /// compile error, not a silent mix-up.
    /// </summary>
    public delegate void WebRetrieveDataCompletedEventHandler(object sender, WebRetrieveDataCompletedEventArgs e);
    public partial class WebRetrieveDataCompletedEventArgs : AsyncCompletedEventArgs { internal WebRetrieveDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void WebRetrieveDataResCompletedEventHandler(object sender, WebRetrieveDataResCompletedEventArgs e);
    public partial class WebRetrieveDataResCompletedEventArgs : AsyncCompletedEventArgs { internal WebRetrieveDataResCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// ItemGetModelType and the JsonGetModelType types below are separate pairs, so one typed
    /// handler cannot be attached to both events.
    /// </summary>
    public delegate void ItemGetModelTypeCompletedEventHandler(object sender, ItemGetModelTypeCompletedEventArgs e);
    public partial class ItemGetModelTypeCompletedEventArgs : AsyncCompletedEventArgs { internal ItemGetModelTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void JsonGetModelTypeCompletedEventHandler(object sender, JsonGetModelTypeCompletedEventArgs e);
    public partial class JsonGetModelTypeCompletedEventArgs : AsyncCompletedEventArgs { internal JsonGetModelTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// Error stays null unless an exception object was passed in. A failure the raiser did not turn
    /// into an exception is invisible to an ItemRepMenuGet handler.
    /// </summary>
    public delegate void ItemRepMenuGetCompletedEventHandler(object sender, ItemRepMenuGetCompletedEventArgs e);
    public partial class ItemRepMenuGetCompletedEventArgs : AsyncCompletedEventArgs { internal ItemRepMenuGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void JsonRepMenuGetCompletedEventHandler(object sender, JsonRepMenuGetCompletedEventArgs e);
    public partial class JsonRepMenuGetCompletedEventArgs : AsyncCompletedEventArgs { internal JsonRepMenuGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// JsonRepGetData and ItemRepGetData are distinct pairs despite their similar names. Each event
    /// needs its own matching handler type.
    /// </summary>
    public delegate void JsonRepGetDataCompletedEventHandler(object sender, JsonRepGetDataCompletedEventArgs e);
    public partial class JsonRepGetDataCompletedEventArgs : AsyncCompletedEventArgs { internal JsonRepGetDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void ItemRepGetDataCompletedEventHandler(object sender, ItemRepGetDataCompletedEventArgs e);
    public partial class ItemRepGetDataCompletedEventArgs : AsyncCompletedEventArgs { internal ItemRepGetDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// MsgGetUserFromDept and its ForServer variant below are unrelated types. Renaming either
    /// changes every event and handler declared with it.
    /// </summary>
    public delegate void MsgGetUserFromDeptCompletedEventHandler(object sender, MsgGetUserFromDeptCompletedEventArgs e);
    public partial class MsgGetUserFromDeptCompletedEventArgs : AsyncCompletedEventArgs { internal MsgGetUserFromDeptCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void MsgGetUserFromDeptForServerCompletedEventHandler(object sender, MsgGetUserFromDeptForServerCompletedEventArgs e);
    public partial class MsgGetUserFromDeptForServerCompletedEventArgs : AsyncCompletedEventArgs { internal MsgGetUserFromDeptForServerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// If cancelled is true, Cancelled reports it even when an exception was also passed in. A
    /// SerGetMsgSiteAndUploadSite handler may see both set at once.
    /// </summary>
    public delegate void SerGetMsgSiteAndUploadSiteCompletedEventHandler(object sender, SerGetMsgSiteAndUploadSiteCompletedEventArgs e);
    public partial class SerGetMsgSiteAndUploadSiteCompletedEventArgs : AsyncCompletedEventArgs { internal SerGetMsgSiteAndUploadSiteCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// UserState is handed back as the same object, not a copy. A handler that mutates it changes
    /// what later handlers of the same event see.
    /// </summary>
    public delegate void SerGetUserInfoCompletedEventHandler(object sender, SerGetUserInfoCompletedEventArgs e);
    public partial class SerGetUserInfoCompletedEventArgs : AsyncCompletedEventArgs { internal SerGetUserInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// SerGetSessionAuth and its A variant below are distinct delegate and args types. Handlers for
    /// one cannot be reused on the other without a shared AsyncCompletedEventArgs parameter.
    /// </summary>
    public delegate void SerGetSessionAuthCompletedEventHandler(object sender, SerGetSessionAuthCompletedEventArgs e);
    public partial class SerGetSessionAuthCompletedEventArgs : AsyncCompletedEventArgs { internal SerGetSessionAuthCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void SerGetSessionAuthACompletedEventHandler(object sender, SerGetSessionAuthACompletedEventArgs e);
    public partial class SerGetSessionAuthACompletedEventArgs : AsyncCompletedEventArgs { internal SerGetSessionAuthACompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// The args expose no payload, so a SerGetUserPhoto handler gets nothing but the outcome and
    /// the state object.
    /// </summary>
    public delegate void SerGetUserPhotoCompletedEventHandler(object sender, SerGetUserPhotoCompletedEventArgs e);
    public partial class SerGetUserPhotoCompletedEventArgs : AsyncCompletedEventArgs { internal SerGetUserPhotoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void SerGetItemDetailCompletedEventHandler(object sender, SerGetItemDetailCompletedEventArgs e);
    public partial class SerGetItemDetailCompletedEventArgs : AsyncCompletedEventArgs { internal SerGetItemDetailCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// Because results is not stored, SerGetItemOwns args stay small whatever the call returned.
    /// Nothing here keeps that data alive.
    /// </summary>
    public delegate void SerGetItemOwnsCompletedEventHandler(object sender, SerGetItemOwnsCompletedEventArgs e);
    public partial class SerGetItemOwnsCompletedEventArgs : AsyncCompletedEventArgs { internal SerGetItemOwnsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void JsonMsgDeptGetCompletedEventHandler(object sender, JsonMsgDeptGetCompletedEventArgs e);
    public partial class JsonMsgDeptGetCompletedEventArgs : AsyncCompletedEventArgs { internal JsonMsgDeptGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// A JsonBusinessData handler that throws stops any handlers attached after it on the same
    /// event from running for that completion.
    /// </summary>
    public delegate void JsonBusinessDataCompletedEventHandler(object sender, JsonBusinessDataCompletedEventArgs e);
    public partial class JsonBusinessDataCompletedEventArgs : AsyncCompletedEventArgs { internal JsonBusinessDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void JsonProjectManagerCompletedEventHandler(object sender, JsonProjectManagerCompletedEventArgs e);
    public partial class JsonProjectManagerCompletedEventArgs : AsyncCompletedEventArgs { internal JsonProjectManagerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// JsonItemShare args can be passed wherever AsyncCompletedEventArgs or EventArgs is expected,
    /// since they derive from both without adding members.
    /// </summary>
    public delegate void JsonItemShareCompletedEventHandler(object sender, JsonItemShareCompletedEventArgs e);
    public partial class JsonItemShareCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemShareCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// Like its neighbours, WebSrvCheck args hold no result, so success can be judged only from
    /// Error and Cancelled.
    /// </summary>
    public delegate void WebSrvCheckCompletedEventHandler(object sender, WebSrvCheckCompletedEventArgs e);
    public partial class WebSrvCheckCompletedEventArgs : AsyncCompletedEventArgs { internal WebSrvCheckCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// GodLogIn, GodLogOut and GodInitialization are three unrelated delegate types. Each event
    /// accepts only a handler of its own delegate type.
    /// </summary>
    public delegate void GodLogInCompletedEventHandler(object sender, GodLogInCompletedEventArgs e);
    public partial class GodLogInCompletedEventArgs : AsyncCompletedEventArgs { internal GodLogInCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void GodLogOutCompletedEventHandler(object sender, GodLogOutCompletedEventArgs e);
    public partial class GodLogOutCompletedEventArgs : AsyncCompletedEventArgs { internal GodLogOutCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void GodInitializationCompletedEventHandler(object sender, GodInitializationCompletedEventArgs e);
    public partial class GodInitializationCompletedEventArgs : AsyncCompletedEventArgs { internal GodInitializationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// ItemDataGet, ItemDataSet, ItemDataExe and ItemDataScalar each have their own args type with
    /// no members beyond the base. None of them exposes a value.
    /// </summary>
    public delegate void ItemDataGetCompletedEventHandler(object sender, ItemDataGetCompletedEventArgs e);
    public partial class ItemDataGetCompletedEventArgs : AsyncCompletedEventArgs { internal ItemDataGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void ItemDataSetCompletedEventHandler(object sender, ItemDataSetCompletedEventArgs e);
    public partial class ItemDataSetCompletedEventArgs : AsyncCompletedEventArgs { internal ItemDataSetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void ItemDataExeCompletedEventHandler(object sender, ItemDataExeCompletedEventArgs e);
    public partial class ItemDataExeCompletedEventArgs : AsyncCompletedEventArgs { internal ItemDataExeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// For ItemDataScalar, as for the rest, any value in results at index 0 is dropped. Exposing it
    /// would need a field and a guarded getter like UploadFile's Result.
    /// </summary>
    public delegate void ItemDataScalarCompletedEventHandler(object sender, ItemDataScalarCompletedEventArgs e);
    public partial class ItemDataScalarCompletedEventArgs : AsyncCompletedEventArgs { internal ItemDataScalarCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// ItemNameCheck and the ItemManCheck types below share a shape but not a type, so handlers
    /// cannot be swapped between their events.
    /// </summary>
    public delegate void ItemNameCheckCompletedEventHandler(object sender, ItemNameCheckCompletedEventArgs e);
    public partial class ItemNameCheckCompletedEventArgs : AsyncCompletedEventArgs { internal ItemNameCheckCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void ItemManCheckCompletedEventHandler(object sender, ItemManCheckCompletedEventArgs e);
    public partial class ItemManCheckCompletedEventArgs : AsyncCompletedEventArgs { internal ItemManCheckCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// UserState may be null when null was passed in. A TraceGet handler that uses it as a lookup
    /// key must cope with that case.
    /// </summary>
    public delegate void TraceGetCompletedEventHandler(object sender, TraceGetCompletedEventArgs e);
    public partial class TraceGetCompletedEventArgs : AsyncCompletedEventArgs { internal TraceGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void ItemListGetCompletedEventHandler(object sender, ItemListGetCompletedEventArgs e);
    public partial class ItemListGetCompletedEventArgs : AsyncCompletedEventArgs { internal ItemListGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// ItemTagGet args are immutable once built: the base properties have no setters and this class
    /// adds no members.
    /// </summary>
    public delegate void ItemTagGetCompletedEventHandler(object sender, ItemTagGetCompletedEventArgs e);
    public partial class ItemTagGetCompletedEventArgs : AsyncCompletedEventArgs { internal ItemTagGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void ItemPathGetCompletedEventHandler(object sender, ItemPathGetCompletedEventArgs e);
    public partial class ItemPathGetCompletedEventArgs : AsyncCompletedEventArgs { internal ItemPathGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// ItemFileInfo args return no file data. A handler learns only whether the call failed or was
    /// cancelled.
    /// </summary>
    public delegate void ItemFileInfoCompletedEventHandler(object sender, ItemFileInfoCompletedEventArgs e);
    public partial class ItemFileInfoCompletedEventArgs : AsyncCompletedEventArgs { internal ItemFileInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void ItemDetailGetCompletedEventHandler(object sender, ItemDetailGetCompletedEventArgs e);
    public partial class ItemDetailGetCompletedEventArgs : AsyncCompletedEventArgs { internal ItemDetailGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// ItemDataPageGet args hold no page content, since the array passed in is dropped when the
    /// constructor returns.
    /// </summary>
    public delegate void ItemDataPageGetCompletedEventHandler(object sender, ItemDataPageGetCompletedEventArgs e);
    public partial class ItemDataPageGetCompletedEventArgs : AsyncCompletedEventArgs { internal ItemDataPageGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void ItemSubDetailGetCompletedEventHandler(object sender, ItemSubDetailGetCompletedEventArgs e);
    public partial class ItemSubDetailGetCompletedEventArgs : AsyncCompletedEventArgs { internal ItemSubDetailGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// ItemExport and the ItemExportToExcel types below are separate pairs, so one typed handler
    /// cannot serve both events.
    /// </summary>
    public delegate void ItemExportCompletedEventHandler(object sender, ItemExportCompletedEventArgs e);
    public partial class ItemExportCompletedEventArgs : AsyncCompletedEventArgs { internal ItemExportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void ItemExportToExcelCompletedEventHandler(object sender, ItemExportToExcelCompletedEventArgs e);
    public partial class ItemExportToExcelCompletedEventArgs : AsyncCompletedEventArgs { internal ItemExportToExcelCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// WebPing and the WebSrvRefresh types below expose nothing beyond the base outcome fields. A
    /// handler can tell only whether an exception or a cancellation was reported.
    /// </summary>
    public delegate void WebPingCompletedEventHandler(object sender, WebPingCompletedEventArgs e);
    public partial class WebPingCompletedEventArgs : AsyncCompletedEventArgs { internal WebPingCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void WebSrvRefreshCompletedEventHandler(object sender, WebSrvRefreshCompletedEventArgs e);
    public partial class WebSrvRefreshCompletedEventArgs : AsyncCompletedEventArgs { internal WebSrvRefreshCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// An ItemRightGet handler reads no result here, so any decision it makes cannot rest on data
    /// carried by these args.
    /// </summary>
    public delegate void ItemRightGetCompletedEventHandler(object sender, ItemRightGetCompletedEventArgs e);
    public partial class ItemRightGetCompletedEventArgs : AsyncCompletedEventArgs { internal ItemRightGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void ItemImportCompletedEventHandler(object sender, ItemImportCompletedEventArgs e);
    public partial class ItemImportCompletedEventArgs : AsyncCompletedEventArgs { internal ItemImportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// ItemDelete and ItemMove are unrelated types with the same shape. A mistaken += between their
    /// events fails to compile.
    /// </summary>
    public delegate void ItemDeleteCompletedEventHandler(object sender, ItemDeleteCompletedEventArgs e);
    public partial class ItemDeleteCompletedEventArgs : AsyncCompletedEventArgs { internal ItemDeleteCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void ItemMoveCompletedEventHandler(object sender, ItemMoveCompletedEventArgs e);
    public partial class ItemMoveCompletedEventArgs : AsyncCompletedEventArgs { internal ItemMoveCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void ItemWarnGetCompletedEventHandler(object sender, ItemWarnGetCompletedEventArgs e);
    public partial class ItemWarnGetCompletedEventArgs : AsyncCompletedEventArgs { internal ItemWarnGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// FileDelete args carry no status value. An exception passed as null means Error reports
    /// nothing, whatever the call returned.
    /// </summary>
    public delegate void FileDeleteCompletedEventHandler(object sender, FileDeleteCompletedEventArgs e);
    public partial class FileDeleteCompletedEventArgs : AsyncCompletedEventArgs { internal FileDeleteCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// UploadTempFile args expose no Result or msg, unlike UploadFile's. A handler copied from an
    /// UploadFile handler will not compile here until those reads are removed.
    /// </summary>
    public delegate void UploadTempFileCompletedEventHandler(object sender, UploadTempFileCompletedEventArgs e);
    public partial class UploadTempFileCompletedEventArgs : AsyncCompletedEventArgs { internal UploadTempFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// DownloadFile args hold no downloaded content, so a handler of this event can check only
    /// Error, Cancelled and UserState.
    /// </summary>
    public delegate void DownloadFileCompletedEventHandler(object sender, DownloadFileCompletedEventArgs e);
    public partial class DownloadFileCompletedEventArgs : AsyncCompletedEventArgs { internal DownloadFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// UpgradeVerGet, UpgradeXmlGet and JsonUpgradeVer are three separate delegate types. Each
    /// event needs its own typed handler or a shared AsyncCompletedEventArgs one.
    /// </summary>
    public delegate void UpgradeVerGetCompletedEventHandler(object sender, UpgradeVerGetCompletedEventArgs e);
    public partial class UpgradeVerGetCompletedEventArgs : AsyncCompletedEventArgs { internal UpgradeVerGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void UpgradeXmlGetCompletedEventHandler(object sender, UpgradeXmlGetCompletedEventArgs e);
    public partial class UpgradeXmlGetCompletedEventArgs : AsyncCompletedEventArgs { internal UpgradeXmlGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void JsonUpgradeVerCompletedEventHandler(object sender, JsonUpgradeVerCompletedEventArgs e);
    public partial class JsonUpgradeVerCompletedEventArgs : AsyncCompletedEventArgs { internal JsonUpgradeVerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// JsonLogin args return nothing from the call. A handler can see only whether it failed,
    /// through Error, or was cancelled.
    /// </summary>
    public delegate void JsonLoginCompletedEventHandler(object sender, JsonLoginCompletedEventArgs e);
    public partial class JsonLoginCompletedEventArgs : AsyncCompletedEventArgs { internal JsonLoginCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void JsonItemUserGetCompletedEventHandler(object sender, JsonItemUserGetCompletedEventArgs e);
    public partial class JsonItemUserGetCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemUserGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// JsonItemUserGetCompany and JsonItemUserGet are distinct pairs despite their shared prefix.
    /// Neither args type converts to the other.
    /// </summary>
    public delegate void JsonItemUserGetCompanyCompletedEventHandler(object sender, JsonItemUserGetCompanyCompletedEventArgs e);
    public partial class JsonItemUserGetCompanyCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemUserGetCompanyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void JsonItemNoteGetCompletedEventHandler(object sender, JsonItemNoteGetCompletedEventArgs e);
    public partial class JsonItemNoteGetCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemNoteGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// JsonCacheNoteGet and the JsonCacheTagGet types below differ only in name. Each keeps nothing
    /// from the results array.
    /// </summary>
    public delegate void JsonCacheNoteGetCompletedEventHandler(object sender, JsonCacheNoteGetCompletedEventArgs e);
    public partial class JsonCacheNoteGetCompletedEventArgs : AsyncCompletedEventArgs { internal JsonCacheNoteGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void JsonCacheTagGetCompletedEventHandler(object sender, JsonCacheTagGetCompletedEventArgs e);
    public partial class JsonCacheTagGetCompletedEventArgs : AsyncCompletedEventArgs { internal JsonCacheTagGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// JsonUpgradeDataGet args keep no data, so holding them after the event keeps nothing of the
    /// returned payload alive.
    /// </summary>
    public delegate void JsonUpgradeDataGetCompletedEventHandler(object sender, JsonUpgradeDataGetCompletedEventArgs e);
    public partial class JsonUpgradeDataGetCompletedEventArgs : AsyncCompletedEventArgs { internal JsonUpgradeDataGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void JsonItemDataGetCompletedEventHandler(object sender, JsonItemDataGetCompletedEventArgs e);
    public partial class JsonItemDataGetCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemDataGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// JsonItemDataGetA and JsonItemDataGet are unrelated delegate types. A shared handler must
    /// take AsyncCompletedEventArgs as its second parameter.
    /// </summary>
    public delegate void JsonItemDataGetACompletedEventHandler(object sender, JsonItemDataGetACompletedEventArgs e);
    public partial class JsonItemDataGetACompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemDataGetACompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void JsonCustInfoFromIDCompletedEventHandler(object sender, JsonCustInfoFromIDCompletedEventArgs e);
    public partial class JsonCustInfoFromIDCompletedEventArgs : AsyncCompletedEventArgs { internal JsonCustInfoFromIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// JsonItemInsert, JsonItemUpdate, JsonItemRemove and JsonItemDelete each get a separate args
    /// type with no members of its own. None of them reports a count or a key.
    /// </summary>
    public delegate void JsonItemInsertCompletedEventHandler(object sender, JsonItemInsertCompletedEventArgs e);
    public partial class JsonItemInsertCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemInsertCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void JsonItemUpdateCompletedEventHandler(object sender, JsonItemUpdateCompletedEventArgs e);
    public partial class JsonItemUpdateCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemUpdateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void JsonItemRemoveCompletedEventHandler(object sender, JsonItemRemoveCompletedEventArgs e);
    public partial class JsonItemRemoveCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemRemoveCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// JsonItemDelete and the JsonItemRemove types above share a shape but not a type, so their
    /// handlers are not interchangeable.
    /// </summary>
    public delegate void JsonItemDeleteCompletedEventHandler(object sender, JsonItemDeleteCompletedEventArgs e);
    public partial class JsonItemDeleteCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemDeleteCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void JsonItemSelectCompletedEventHandler(object sender, JsonItemSelectCompletedEventArgs e);
    public partial class JsonItemSelectCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemSelectCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void JsonItemSubSelectCompletedEventHandler(object sender, JsonItemSubSelectCompletedEventArgs e);
    public partial class JsonItemSubSelectCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemSubSelectCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// JsonItemExe args drop whatever the call returned, so only Error and Cancelled show how it
    /// ended.
    /// </summary>
    public delegate void JsonItemExeCompletedEventHandler(object sender, JsonItemExeCompletedEventArgs e);
    public partial class JsonItemExeCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemExeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void JsonItemTagGetCompletedEventHandler(object sender, JsonItemTagGetCompletedEventArgs e);
    public partial class JsonItemTagGetCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemTagGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void JsonTagItemGetCompletedEventHandler(object sender, JsonTagItemGetCompletedEventArgs e);
    public partial class JsonTagItemGetCompletedEventArgs : AsyncCompletedEventArgs { internal JsonTagItemGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void JsonItemOwnGetCompletedEventHandler(object sender, JsonItemOwnGetCompletedEventArgs e);
    public partial class JsonItemOwnGetCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemOwnGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// JsonItemOwnSet and the JsonItemOwnSetNew types below are distinct. A handler written for one
    /// will not attach to the other's event.
    /// </summary>
    public delegate void JsonItemOwnSetCompletedEventHandler(object sender, JsonItemOwnSetCompletedEventArgs e);
    public partial class JsonItemOwnSetCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemOwnSetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void JsonItemOwnSetNewCompletedEventHandler(object sender, JsonItemOwnSetNewCompletedEventArgs e);
    public partial class JsonItemOwnSetNewCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemOwnSetNewCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void JsonItemManGetCompletedEventHandler(object sender, JsonItemManGetCompletedEventArgs e);
    public partial class JsonItemManGetCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemManGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// JsonItemManImport args carry no import result. A handler sees only the base outcome and the
    /// state object.
    /// </summary>
    public delegate void JsonItemManImportCompletedEventHandler(object sender, JsonItemManImportCompletedEventArgs e);
    public partial class JsonItemManImportCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemManImportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public delegate void JsonItemTypeGetCompletedEventHandler(object sender, JsonItemTypeGetCompletedEventArgs e);
    public partial class JsonItemTypeGetCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemTypeGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    /// <summary>
    /// JsonItemBlogGet, like every type after UploadFile, has a constructor that forwards only
    /// exception, cancelled and userState, so its handlers read nothing from results.
    /// </summary>
    public delegate void JsonItemBlogGetCompletedEventHandler(object sender, JsonItemBlogGetCompletedEventArgs e);
    public partial class JsonItemBlogGetCompletedEventArgs : AsyncCompletedEventArgs { internal JsonItemBlogGetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
}

/*
 * Hosts an ActiveX remote data control inside Windows Forms and exposes its COM properties,
 * methods and events as ordinary .NET members. The constructor hands the control's class id to
 * AxHost, which creates the COM object. AxHost then calls AttachInterfaces to cast that object
 * into the ocx field, CreateSink to subscribe an event sink through a connection point, and
 * DetachSink to end that subscription. Almost every member reads or forwards through ocx, so it
 * works only once AttachInterfaces has set that field. The seven private delegate fields are
 * filled by the public event accessors and invoked only by the internal Raise methods.
 */
namespace AxMSRDC
{
    using MSRDC;
    using RDO;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    /// <summary>
    /// ClsidAttribute names the COM class this host wraps and matches, ignoring braces and letter
    /// case, the string given to the base constructor. DefaultEvent makes Reposition the handler
    /// the designer creates on double-click, and DesignTimeVisible keeps the control on the
    /// designer surface.
    /// </summary>
    [AxHost.ClsidAttribute("{43478D73-78E0-11CF-8E78-00A0D100038E}"), DesignTimeVisibleAttribute(true), DefaultEventAttribute("Reposition")]
    public class AxMSRDC : AxHost
    {
        
        /// <summary>
        /// Typed COM interface of the hosted control. It is null until AttachInterfaces assigns it.
        /// Each member below checks it first and then either throws InvalidActiveXStateException
        /// or, for Enabled, Font, BackColor and ForeColor, falls back to the base Control value.
        /// </summary>
        private MSRDC.IRdc ocx;
        
        /// <summary>
        /// Sink object registered with the connection point in CreateSink and built with a
        /// reference to this host. Keeping it in a field keeps it referenced for the life of the
        /// host, not just for the length of that call.
        /// </summary>
        private AxMSRDCEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Subscription handle returned when CreateSink connects the sink. DetachSink calls
        /// Disconnect on it to stop event delivery, so it must be the same object CreateSink
        /// stored.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Handler lists behind the public events. A field is null while no handler is attached, so
        /// each Raise method tests it for null before invoking.
        /// </summary>
        private DRdcEvents_MouseUpEventHandler onMouseUpEvent;
        
        private DRdcEvents_MouseMoveEventHandler onMouseMoveEvent;
        
        private DRdcEvents_MouseDownEventHandler onMouseDownEvent;
        
        /// <summary>
        /// QueryCompleted and Reposition carry no data of their own, so they use the plain
        /// EventHandler type with EventArgs instead of a dedicated delegate.
        /// </summary>
        private EventHandler onQueryCompletedEvent;
        
        private DRdcEvents_ErrorEventHandler onErrorEvent;
        
        private EventHandler onRepositionEvent;
        
        private DRdcEvents_ValidateEventHandler onValidateEvent;
        
        /// <summary>
        /// The class id string goes to AxHost, which creates the COM object later. At this point
        /// ocx is still null, so no property or method of the control may be used yet.
        /// </summary>
        public AxMSRDC() : 
                base("43478d73-78e0-11cf-8e78-00a0d100038e")
        {
            // Registers AboutBox as the about-box delegate so that AxHost's about-box command
            // shows the control's own dialog. That call throws if ocx has not been attached.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// Hidden keeps the designer from writing this value into generated initialization code.
        /// DispId carries the dispatch id of the matching COM member: positive ids are the
        /// control's own, and the negative ones further down are stock ids defined by OLE
        /// Automation.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual string DataSourceName
        {
            // When the COM object is not attached, the getter throws InvalidActiveXStateException
            // tagged PropertyGet, and the setter throws the same exception tagged PropertySet,
            // instead of a NullReferenceException. The property name in the exception tells the
            // caller which access failed. This guard repeats for every plain property below.
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DataSourceName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value comes straight from the COM object and no copy is cached in this
                // class, so each read crosses into the control.
                return ocx.DataSourceName;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DataSourceName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DataSourceName = value;
            }
        }
        
        /// <summary>
        /// Query text is passed to the control's SQL property exactly as given. No trimming,
        /// checking or rewriting happens here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        public virtual string SQL
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SQL", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SQL;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SQL", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SQL = value;
            }
        }
        
        /// <summary>
        /// The int is passed through unchanged. No range check is done on this side, so zero or
        /// negative values reach the control as written.
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LoginTimeout
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LoginTimeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LoginTimeout;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LoginTimeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LoginTimeout = value;
            }
        }
        
        /// <summary>
        /// Read-only: only a getter exists, so code that assigns Version will not compile.
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Version
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Version", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Version;
            }
        }
        
        /// <summary>
        /// The connect string goes to the control unchanged, behind the same null-ocx guard as the
        /// properties above.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Connect
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Connect", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Connect;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Connect", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Connect = value;
            }
        }
        
        /// <summary>
        /// Like LoginTimeout, no range check is made here, and the value reaches the control as
        /// given.
        /// </summary>
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int QueryTimeout
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("QueryTimeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.QueryTimeout;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("QueryTimeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.QueryTimeout = value;
            }
        }
        
        /// <summary>
        /// Plain int pass-through; any limits on the size are left to the control.
        /// </summary>
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int RowsetSize
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RowsetSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.RowsetSize;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RowsetSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.RowsetSize = value;
            }
        }
        
        /// <summary>
        /// Enum values from the control's type library pass through as they are. C# lets any int be
        /// cast to this enum, and a value outside its named members is not rejected here.
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MSRDC.ResultsetTypeConstants ResultsetType
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ResultsetType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ResultsetType;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ResultsetType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ResultsetType = value;
            }
        }
        
        /// <summary>
        /// MaxRows is forwarded as given; zero and negative values are not filtered on this side.
        /// </summary>
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MaxRows
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MaxRows", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MaxRows;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MaxRows", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MaxRows = value;
            }
        }
        
        /// <summary>
        /// LogMessages is a plain string pass-through, guarded like the rest.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(10)]
        public virtual string LogMessages
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LogMessages", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LogMessages;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LogMessages", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LogMessages = value;
            }
        }
        
        /// <summary>
        /// KeysetSize follows the same int pass-through as RowsetSize and MaxRows.
        /// </summary>
        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int KeysetSize
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KeysetSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.KeysetSize;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KeysetSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.KeysetSize = value;
            }
        }
        
        /// <summary>
        /// Exposed as CtlEditMode but bound to the control's EditMode, so searching this class for
        /// EditMode finds only the ocx calls. The exception text names CtlEditMode.
        /// </summary>
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short CtlEditMode
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlEditMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EditMode;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlEditMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EditMode = value;
            }
        }
        
        /// <summary>
        /// Overrides Control.Enabled under a stock dispatch id. Browsable(true) keeps it in the
        /// property grid, while Hidden still keeps it out of generated code.
        /// </summary>
        [DispId(-514)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            get
            {
                // Reads from the control only when ocx exists and PropsValid reports that its
                // properties can be read. Otherwise it returns the base Control value instead of
                // throwing.
                if (((ocx != null) 
                            && this.PropsValid()))
                {
                    return ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // The base value is set first and on every call, so the Control side keeps the
                // value even when no COM object is attached; the control is updated only if ocx
                // exists. Example: setting false before attachment stores false on the base, and
                // the getter then returns false from the base.
                base.Enabled = value;
                if ((ocx != null))
                {
                    ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// Browsable(false) hides this object-valued property from the property grid. It hands back
        /// and accepts the RDO result set object itself, with no copy made in this class.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(13)]
        public virtual RDO.rdoResultset Resultset
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Resultset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Resultset;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Resultset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Resultset = value;
            }
        }
        
        /// <summary>
        /// ReadOnly is a plain bool pass-through, guarded like the other properties.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(14)]
        public virtual bool ReadOnly
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ReadOnly", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ReadOnly;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ReadOnly", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ReadOnly = value;
            }
        }
        
        /// <summary>
        /// Options is a short forwarded as is; nothing here checks which bits are set.
        /// </summary>
        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Options
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Options", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Options;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Options", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Options = value;
            }
        }
        
        /// <summary>
        /// Login name strings go to the control as given. UserName and Password below use the same
        /// guard and add no handling of their own.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(16)]
        public virtual string UserName
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UserName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UserName;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UserName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.UserName = value;
            }
        }
        
        [DispId(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Password
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Password", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Password;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Password", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Password = value;
            }
        }
        
        /// <summary>
        /// CursorDriver passes the enum through without checking it, like ResultsetType.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(18)]
        public virtual MSRDC.CursorDriverConstants CursorDriver
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CursorDriver", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CursorDriver;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CursorDriver", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CursorDriver = value;
            }
        }
        
        /// <summary>
        /// Stock font property. ComAliasName records that the COM side uses stdole.IFontDisp rather
        /// than a .NET Font, which is why both accessors convert.
        /// </summary>
        [DispId(-512)]
        [Browsable(true)]
        [ComAliasName("stdole.IFontDisp")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Drawing.Font Font
        {
            get
            {
                if (((ocx != null) 
                            && this.PropsValid()))
                {
                    // GetFontFromIFont turns the control's OLE font into a System.Drawing.Font.
                    // This branch runs only under the same ocx and PropsValid check as Enabled.
                    return AxHost.GetFontFromIFont(((object)(ocx.Font)));
                }
                return base.Font;
            }
            set
            {
                // Uses the same order as Enabled: the base first, then the control. The value is
                // converted with GetIFontFromFont and cast to IFontDisp to match the interface's
                // property type.
                base.Font = value;
                if ((ocx != null))
                {
                    ocx.Font = ((stdole.IFontDisp)(AxHost.GetIFontFromFont(value)));
                }
            }
        }
        
        /// <summary>
        /// Hidden from the property grid. It returns and accepts the RDO connection object itself.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(19)]
        public virtual RDO.rdoConnection Connection
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Connection", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Connection;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Connection", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Connection = value;
            }
        }
        
        /// <summary>
        /// EOFAction and BOFAction pass their enum values straight through, with no range check on
        /// this side.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(20)]
        public virtual MSRDC.EOFActionConstants EOFAction
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EOFAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EOFAction;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EOFAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EOFAction = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(21)]
        public virtual MSRDC.BOFActionConstants BOFAction
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BOFAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BOFAction;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BOFAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BOFAction = value;
            }
        }
        
        /// <summary>
        /// ErrorThreshold is an int forwarded unchanged.
        /// </summary>
        [DispId(22)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ErrorThreshold
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ErrorThreshold", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ErrorThreshold;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ErrorThreshold", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ErrorThreshold = value;
            }
        }
        
        /// <summary>
        /// LockType is an enum pass-through; combining it with other settings is left to the
        /// control.
        /// </summary>
        [DispId(23)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MSRDC.LockTypeConstants LockType
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LockType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LockType;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LockType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LockType = value;
            }
        }
        
        /// <summary>
        /// Prompt is an enum pass-through like LockType.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(24)]
        public virtual MSRDC.PromptConstants Prompt
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Prompt", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Prompt;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Prompt", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Prompt = value;
            }
        }
        
        /// <summary>
        /// Read-only and hidden from the property grid. Each read asks the control, and no value is
        /// cached here.
        /// </summary>
        [DispId(25)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Transactions
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Transactions", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Transactions;
            }
        }
        
        /// <summary>
        /// Although it carries a stock dispatch id like Enabled and Font, Appearance follows the
        /// throwing pattern, since Control has no Appearance property to fall back on.
        /// </summary>
        [DispId(-520)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MSRDC.AppearanceConstants Appearance
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Appearance;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Appearance = value;
            }
        }
        
        /// <summary>
        /// Hidden object property that returns and accepts the RDO environment object itself.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(27)]
        public virtual RDO.rdoEnvironment Environment
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Environment", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Environment;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Environment", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Environment = value;
            }
        }
        
        /// <summary>
        /// Read-only. Each read queries the control, so polling it in a loop crosses into COM on
        /// every pass.
        /// </summary>
        [DispId(28)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool StillExecuting
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("StillExecuting", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.StillExecuting;
            }
        }
        
        /// <summary>
        /// Caption has a stock dispatch id but no Control counterpart (Control uses Text), so it
        /// throws when ocx is null rather than falling back.
        /// </summary>
        [DispId(-518)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Caption
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Caption;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Caption = value;
            }
        }
        
        /// <summary>
        /// ComAliasName shows that the COM side stores the colour as an unsigned 32-bit OLE colour,
        /// so both accessors convert.
        /// </summary>
        [DispId(-501)]
        [Browsable(true)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Drawing.Color BackColor
        {
            get
            {
                if (((ocx != null) 
                            && this.PropsValid()))
                {
                    // GetColorFromOleColor turns the OLE value into a Color. For example, an OLE
                    // value of 0x000000FF holds red in its lowest byte and becomes a pure red
                    // Color.
                    return AxHost.GetColorFromOleColor(ocx.BackColor);
                }
                return base.BackColor;
            }
            set
            {
                // The base value is stored first, then converted back with GetOleColorFromColor
                // and pushed to the control only when it is attached.
                base.BackColor = value;
                if ((ocx != null))
                {
                    ocx.BackColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        /// Mirrors BackColor: the same conversions, the same fallback to the base value and the
        /// same base-first setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [ComAliasName("System.UInt32")]
        [DispId(-513)]
        public override System.Drawing.Color ForeColor
        {
            get
            {
                if (((ocx != null) 
                            && this.PropsValid()))
                {
                    return AxHost.GetColorFromOleColor(ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                if ((ocx != null))
                {
                    ocx.ForeColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        /// Read-only count taken from the control on each read.
        /// </summary>
        [DispId(29)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BatchCollisionCount
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BatchCollisionCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BatchCollisionCount;
            }
        }
        
        /// <summary>
        /// Typed as object, so callers must cast whatever the control returns; nothing here checks
        /// its shape.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(30)]
        public virtual object BatchCollisionRows
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BatchCollisionRows", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BatchCollisionRows;
            }
        }
        
        /// <summary>
        /// BatchSize is an int forwarded without a range check.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(31)]
        public virtual int BatchSize
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BatchSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BatchSize;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BatchSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BatchSize = value;
            }
        }
        
        /// <summary>
        /// A short forwarded unchanged. Browsable(false) keeps it, and UpdateCriteria below, out of
        /// the property grid.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(32)]
        public virtual short UpdateOperation
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UpdateOperation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UpdateOperation;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UpdateOperation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.UpdateOperation = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(33)]
        [Browsable(false)]
        public virtual short UpdateCriteria
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UpdateCriteria", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UpdateCriteria;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UpdateCriteria", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.UpdateCriteria = value;
            }
        }
        
        /// <summary>
        /// These events end in Event, which keeps them apart from Control's own MouseUp, MouseMove
        /// and MouseDown. Synchronized makes add and remove lock on this instance, so two threads
        /// changing the list at once cannot lose a handler.
        /// </summary>
        public event DRdcEvents_MouseUpEventHandler MouseUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine appends the handler. A null value leaves the list unchanged,
                // and adding the same handler twice makes it run twice.
                onMouseUpEvent = ((DRdcEvents_MouseUpEventHandler)(System.Delegate.Combine(onMouseUpEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last matching occurrence. Removing a handler that was
                // never added changes nothing, and removing the only one leaves the field null.
                onMouseUpEvent = ((DRdcEvents_MouseUpEventHandler)(System.Delegate.Remove(onMouseUpEvent, value)));
            }
        }
        
        /// <summary>
        /// Same add and remove pattern as MouseUpEvent, backed by onMouseMoveEvent.
        /// </summary>
        public event DRdcEvents_MouseMoveEventHandler MouseMoveEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onMouseMoveEvent = ((DRdcEvents_MouseMoveEventHandler)(System.Delegate.Combine(onMouseMoveEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onMouseMoveEvent = ((DRdcEvents_MouseMoveEventHandler)(System.Delegate.Remove(onMouseMoveEvent, value)));
            }
        }
        
        /// <summary>
        /// Same pattern again, backed by onMouseDownEvent.
        /// </summary>
        public event DRdcEvents_MouseDownEventHandler MouseDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onMouseDownEvent = ((DRdcEvents_MouseDownEventHandler)(System.Delegate.Combine(onMouseDownEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onMouseDownEvent = ((DRdcEvents_MouseDownEventHandler)(System.Delegate.Remove(onMouseDownEvent, value)));
            }
        }
        
        /// <summary>
        /// Takes a plain EventHandler. Its accessors are synchronized like those of the mouse
        /// events.
        /// </summary>
        public event EventHandler QueryCompleted
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onQueryCompletedEvent = ((EventHandler)(System.Delegate.Combine(onQueryCompletedEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onQueryCompletedEvent = ((EventHandler)(System.Delegate.Remove(onQueryCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers receive a DRdcEvents_ErrorEvent argument; the list is kept in onErrorEvent.
        /// </summary>
        public event DRdcEvents_ErrorEventHandler Error
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onErrorEvent = ((DRdcEvents_ErrorEventHandler)(System.Delegate.Combine(onErrorEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onErrorEvent = ((DRdcEvents_ErrorEventHandler)(System.Delegate.Remove(onErrorEvent, value)));
            }
        }
        
        /// <summary>
        /// Reposition is the class's default event, so this is the handler the designer adds on
        /// double-click.
        /// </summary>
        public event EventHandler Reposition
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onRepositionEvent = ((EventHandler)(System.Delegate.Combine(onRepositionEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onRepositionEvent = ((EventHandler)(System.Delegate.Remove(onRepositionEvent, value)));
            }
        }
        
        /// <summary>
        /// Last of the events; its handlers receive a DRdcEvents_ValidateEvent argument.
        /// </summary>
        public event DRdcEvents_ValidateEventHandler Validate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onValidateEvent = ((DRdcEvents_ValidateEventHandler)(System.Delegate.Combine(onValidateEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onValidateEvent = ((DRdcEvents_ValidateEventHandler)(System.Delegate.Remove(onValidateEvent, value)));
            }
        }
        
        /// <summary>
        /// Reached both directly and through the delegate set in the constructor. When no COM
        /// object is attached, it throws InvalidActiveXStateException tagged MethodInvoke.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        
        /// <summary>
        /// Control already has a Refresh that repaints the window. CtlRefresh leaves that one
        /// intact and calls the COM control's own Refresh instead.
        /// </summary>
        public virtual void CtlRefresh()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CtlRefresh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Refresh();
        }
        
        /// <summary>
        /// Cancel is forwarded straight to the control; nothing in this class tracks what is being
        /// cancelled.
        /// </summary>
        public virtual void Cancel()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Cancel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Cancel();
        }
        
        /// <summary>
        /// The transaction calls here and below are forwarded one to one. This class keeps no
        /// transaction state, so pairing BeginTrans with a later CommitTrans or RollbackTrans is
        /// left to the caller and the control.
        /// </summary>
        public virtual void RollbackTrans()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RollbackTrans", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RollbackTrans();
        }
        
        public virtual void CommitTrans()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CommitTrans", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.CommitTrans();
        }
        
        public virtual void BeginTrans()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("BeginTrans", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.BeginTrans();
        }
        
        /// <summary>
        /// UpdateRow is forwarded to the control with the MethodInvoke guard.
        /// </summary>
        public virtual void UpdateRow()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("UpdateRow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.UpdateRow();
        }
        
        /// <summary>
        /// UpdateControls is forwarded the same way, with no local state changed.
        /// </summary>
        public virtual void UpdateControls()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("UpdateControls", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.UpdateControls();
        }
        
        /// <summary>
        /// AxHost calls this to hook up events. The multicaster is built around this host,
        /// registered as the DRdcEvents sink on ocx's connection point, and the returned cookie is
        /// kept for DetachSink.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxMSRDCEventMulticaster(this);
                // ConnectionPointCookie subscribes the sink for the DRdcEvents interface. It needs
                // ocx to be set, so it depends on AttachInterfaces having run first.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(DRdcEvents));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this when events are unhooked. Disconnect ends the subscription made in
        /// CreateSink, after which the COM object no longer calls the sink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists. Every property and method in this class
        /// goes through the field it sets.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // Casts the object returned by GetOcx to the IRdc interface. The result becomes
                // the target of every ocx call above.
                ocx = ((MSRDC.IRdc)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Internal, so other types in this assembly can fire the event. The null check skips the
        /// call when no handler is attached, and sender and e are passed through unchanged.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, DRdcEvents_MouseUpEvent e)
        {
            if ((onMouseUpEvent != null))
            {
                onMouseUpEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same shape as RaiseOnMouseUpEvent, invoking onMouseMoveEvent.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, DRdcEvents_MouseMoveEvent e)
        {
            if ((onMouseMoveEvent != null))
            {
                onMouseMoveEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same shape again, invoking onMouseDownEvent.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, DRdcEvents_MouseDownEvent e)
        {
            if ((onMouseDownEvent != null))
            {
                onMouseDownEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Receives plain EventArgs, because QueryCompleted carries no data.
        /// </summary>
        internal void RaiseOnQueryCompleted(object sender, System.EventArgs e)
        {
            if ((onQueryCompletedEvent != null))
            {
                onQueryCompletedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the error argument to the Error handlers exactly as received.
        /// </summary>
        internal void RaiseOnError(object sender, DRdcEvents_ErrorEvent e)
        {
            if ((onErrorEvent != null))
            {
                onErrorEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Reposition handlers receive plain EventArgs, like QueryCompleted.
        /// </summary>
        internal void RaiseOnReposition(object sender, System.EventArgs e)
        {
            if ((onRepositionEvent != null))
            {
                onRepositionEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Last of the raise helpers. Like the others, it runs the handlers synchronously on the
        /// calling thread in the order they were added, and an exception from one handler stops the
        /// rest.
        /// </summary>
        internal void RaiseOnValidate(object sender, DRdcEvents_ValidateEvent e)
        {
            if ((onValidateEvent != null))
            {
                onValidateEvent(sender, e);
            }
        }
    }
}

// Stand-in for the COM interop assembly of the Microsoft RemoteData Control 2.0 (MSRDC20.OCX).
// There is no COM under Mono: these are only the types and members that 001_AxMSRDC names,
// so that the wrapper compiles; AxHost never creates the real control here.
namespace MSRDC {
    public enum ResultsetTypeConstants { rdOpenKeyset = 1, rdOpenStatic = 3 }
    public enum CursorDriverConstants { rdUseIfNeeded = 0, rdUseOdbc = 1, rdUseServer = 2, rdUseClientBatch = 3, rdUseNone = 4 }
    public enum EOFActionConstants { rdMoveLast = 0, rdEOF = 1, rdAddNew = 2 }
    public enum BOFActionConstants { rdMoveFirst = 0, rdBOF = 1 }
    public enum LockTypeConstants { rdConcurReadOnly = 1, rdConcurLock = 2, rdConcurRowVer = 3, rdConcurValues = 4, rdConcurBatch = 5 }
    public enum PromptConstants { rdDriverPrompt = 0, rdDriverNoPrompt = 1, rdDriverComplete = 2, rdDriverCompleteRequired = 3 }
    public enum AppearanceConstants { rdFlat = 0, rd3D = 1 }

    public interface IRdc {
        string DataSourceName { get; set; }
        string SQL { get; set; }
        string Connect { get; set; }
        string LogMessages { get; set; }
        string UserName { get; set; }
        string Password { get; set; }
        string Caption { get; set; }
        string Version { get; }
        int LoginTimeout { get; set; }
        int QueryTimeout { get; set; }
        int RowsetSize { get; set; }
        int MaxRows { get; set; }
        int KeysetSize { get; set; }
        int ErrorThreshold { get; set; }
        int BatchSize { get; set; }
        int BatchCollisionCount { get; }
        object BatchCollisionRows { get; }
        short EditMode { get; set; }
        short Options { get; set; }
        short UpdateOperation { get; set; }
        short UpdateCriteria { get; set; }
        bool Enabled { get; set; }
        bool ReadOnly { get; set; }
        bool Transactions { get; }
        bool StillExecuting { get; }
        uint BackColor { get; set; }
        uint ForeColor { get; set; }
        stdole.IFontDisp Font { get; set; }
        ResultsetTypeConstants ResultsetType { get; set; }
        CursorDriverConstants CursorDriver { get; set; }
        EOFActionConstants EOFAction { get; set; }
        BOFActionConstants BOFAction { get; set; }
        LockTypeConstants LockType { get; set; }
        PromptConstants Prompt { get; set; }
        AppearanceConstants Appearance { get; set; }
        RDO.rdoResultset Resultset { get; set; }
        RDO.rdoConnection Connection { get; set; }
        RDO.rdoEnvironment Environment { get; set; }
        void AboutBox();
        void Refresh();
        void Cancel();
        void BeginTrans();
        void CommitTrans();
        void RollbackTrans();
        void UpdateRow();
        void UpdateControls();
    }

    public interface DRdcEvents {
        void MouseUp(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseDown(short button, short shift, int x, int y);
        void QueryCompleted();
        void Error(int number, ref string description, int scode, string source, string helpFile, int helpContext, ref bool cancelDisplay);
        void Reposition();
        void Validate(ref short action, ref short reserved);
    }
}

namespace RDO {
    /// <summary>
    /// These interfaces declare no members here, unlike the RDO result set, connection and
    /// environment interfaces, whose members the wrapper's callers cannot reach through them.
    /// </summary>
    public interface rdoResultset { }
    public interface rdoConnection { }
    public interface rdoEnvironment { }
}

namespace stdole {
    public interface IFontDisp { }
}

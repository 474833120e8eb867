using System;
using System.Runtime.InteropServices;


namespace ClassLibraryT
{

    /// <summary>
    /// Fixed Guid so COM clients that registered this enum keep resolving it; changing it breaks
    /// existing registrations.
    /// </summary>
    [Guid("057F2708-3F49-4712-9C4A-5B5F8125D5FF")]
    [ComVisible(true)]
    public enum SYRINGENO
    {
        /// <summary>
        /// Values start at 1, not 0, so a zero syringe number matches neither member.
        /// </summary>
        LEFT_SYRINGE = 1,
        RIGHT_SYRINGE = 2
    }
    /// <summary>
    /// Member order sets the implicit values 0, 1, 2, which callers of GetML600StringArray may pass
    /// as raw integers; reordering changes their meaning.
    /// </summary>
    [Guid("18776B60-59F7-4aba-8453-7FAABAE0888C")]
    [ComVisible(true)]
    public enum ENUMSTRINGARRAY
    {
        /// <summary>
        /// The shown comments list port1 to port6 plus HOME as choices, so the value strings passed
        /// to MoveValves are text, not numbers.
        /// </summary>
        VALVE_POSITIONS,//port1,port2,port3,port4,port5,port6,HOME
        VALVE_TYPES, //2way,3way,4way,5way,6way
        SYRINGE_SIZES //1,2.5
    };
    #region interface IML600Api

    /// <summary>
    /// IML600Api Interface
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("FC858DAA-82D5-4cb4-BCCB-53D9DF19007D")]
    public interface IML600Api
    {
        #region IML600Api Members
        //getter & setter for the message when alert
        /// <summary>
        /// Get or Set string message
        /// </summary>
        [DispId(1)]
        string StrMsg { get; set;}
        /// <summary>
        /// Find Instrument from our daisy chain communication program
        /// </summary>
        [DispId(2)]
        bool FindInstrument([In] ushort uiSec,[In,Out,MarshalAs(UnmanagedType.BStr)] ref string strInstrument);
        /// <summary>
        /// Connect to an ML600 instrument
        /// </summary>
        [DispId(3)]
        bool Connect(string strIP);
        /// <summary>
        /// Determine whether the selected instrument is connected
        /// </summary>
        [DispId(4)]
        bool IsConnected();
        /// <summary>
        /// Every DispId is part of the dual interface contract; late-bound script callers dispatch
        /// by these numbers, so they must stay unique and unchanged.
        /// </summary>
        [DispId(5)]
        bool Disconnect();
        /// <summary>
        /// Unlike InitDefault, this overload takes a syringe size argument.
        /// </summary>
        [DispId(6)]
        bool Init([In]uint iSyringeSize);
        [DispId(7)]
        bool InitDefault();
        [DispId(8)]
        bool IsInitialized();
        [DispId(9)]
        bool Prime();
        [DispId(10)]
        bool Empty([In]bool bLeftSyringe,[In]bool bRightSyringe);
        [DispId(11)]
        bool Fill([In]bool bLeftSyringe,[In]bool bRightSyringe);
        [DispId(12)]
        bool MoveValves(
            [In]bool bLeftValve,
            [In]bool bRightValve,
            [In,MarshalAs(UnmanagedType.BStr)]string strlvPos,
            [In,MarshalAs(UnmanagedType.BStr)]string strrvPos);
        [DispId(13)]
        bool MoveSyringes([In]bool bLeftSyringe,
            [In]bool bRightSyringe,
            [In]int ilVol,
            [In]int irVol);
        //combines moving valves and syringes in one call
        [DispId(14)]
        bool MoveAll([In] bool bLeftValve, 
            [In] bool bRightValve,
            [In] bool bLeftSyringe,
            [In] bool bRightSyringe,
            [In,MarshalAs(UnmanagedType.BStr)] string strlvPos,
            [In,MarshalAs(UnmanagedType.BStr)]string strrvPos,
            [In] int ilVol, 
            [In] int irVol);
        //valve and syringe configuration
        [DispId(15)]
        bool SetConfiguration([In] string strlvType,[In] string strrvType,[In]uint ilSize,[In]uint irSize);//setter for multiple conif.
        /// <summary>
        /// The ref parameters are marshalled In and Out, so callers must pass initialized variables
        /// that receive the results.
        /// </summary>
        [DispId(16)]
        bool GetConfiguration([In,Out,MarshalAs(UnmanagedType.BStr)]ref string strlvType,[In,Out,MarshalAs(UnmanagedType.BStr)]ref string strrvType,[In,Out]ref uint ilSize,[In,Out]ref uint irSize);//getter

        //Operation related control: abort & trigger
        [DispId(17)]
        bool Trigger();
        [DispId(18)]
        bool ShutDown();
        [DispId(19)]
        bool Reset();

        //velocity
        [DispId(20)]
        bool SetVelocity([In]uint uiSyringeNo,[In]uint uiSpeed);
        /// <summary>
        /// The uint syringe number here takes the SYRINGENO values, 1 for left and 2 for right.
        /// </summary>
        [DispId(21)]
        uint GetVelocity([In]uint uiSyringeNo);
        //backoff steps
        [DispId(22)]
        bool SetBackOffSteps([In]uint uiSyringeNo,[In]uint uiBackOffSetps);
        [DispId(23)]
        uint GetBackOffSteps([In]uint uiSyringeNo);
        //Return step
        [DispId(24)]
        bool SetReturnSteps([In]uint uiSyringeNo,[In]uint uiReturnSetps);
        [DispId(25)]
        uint GetReturnSteps([In]uint uiSyringeNo);
        /// <summary>
        /// Returns a byte, so any numbered position must fit in 0 to 255.
        /// </summary>
        [DispId(26)]
        byte GetNumberedPos([In]uint uiSyringeNo);
        //get total step lenth for full range
        [DispId(27)]
        uint GetStrokeLength([In]uint uiSyringeNo);
        //get step and percent remaining
        [DispId(28)]
        byte GetRemainingPercent([In]uint uiSyringeNo);
        /// <summary>
        /// GetRemainingPercent uses a byte while this uses uint, so percent and step counts cover
        /// different ranges.
        /// </summary>
        [DispId(29)]
        uint GetRemainingSteps([In]uint uiSyringeNo);
        /// <summary>
        /// Volume is a signed int, unlike the uint volumes used by AspirateVolume and
        /// DispenseVolume.
        /// </summary>
        [DispId(30)]
        bool  MoveToVolume([In]uint uiSyringeNo, [In]int iVolume); //move syringe to a certain volume
        [DispId(31)]
        bool MoveToStep([In]uint uiSyringeNo,[In]uint uiStep);//Move syringe a certain steps! not operation step.more precision
        /// <summary>
        /// Both bounds come back through the ref parameters; the bool result alone holds no range.
        /// </summary>
        [DispId(32)]
        bool GetValidVelocityRange([In]uint uiSyringeNo,[In,Out]ref uint uiMin,[In,Out]ref uint uiMax);

        //Set size for syringe
        [DispId(33)]
        bool SetSize([In]uint uiSyringeNo,[In]uint iVolume);
        [DispId(34)]
        uint GetSize([In]uint uiSyringeNo);
        [DispId(35)]
        bool InitSyringeDefault([In]uint uiSyringeNo);
        [DispId(36)]
        bool IsSyringeInitialized([In]uint uiSyringeNo);
        [DispId(37)]
        bool AspirateVolume([In]uint uiSyringeNo,[In]uint uiVolume);
        [DispId(38)]
        bool AspirateSteps([In]uint uiSyringeNo, [In]uint uiSteps);
        [DispId(39)]
        bool DispenseVolume([In]uint uiSyringeNo,[In]uint uiVolume);
        [DispId(40)]
        bool DispenseSteps([In]uint uiSyringeNo,[In]uint uiSteps);
        //****UI direct API: drop down list configuration, display directly;
        [DispId(50)]
        string[] GetVPOS();
        /// <summary>
        /// The DispIds jump to 50 here, leaving 41 to 49 free; new members should not reuse these
        /// numbers.
        /// </summary>
        [DispId(51)]
        string[] GetvalveTypes();
        [DispId(52)]
        string[] GetSyringeSizes();
        /// <summary>
        /// The iOperation argument takes the ENUMSTRINGARRAY values passed as an int.
        /// </summary>
        [DispId(53)]
        string[] GetML600StringArray([In] int iOperation);
        #endregion
    }
    #endregion
    #region interface IML600Events

    /// <summary>
    /// IML600Events Interface: the COM source interface of CML600Api, which raises no events
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("587904CD-7FB2-4B87-AD93-3C342D453792")]
    public interface IML600Events
    {
    }
    #endregion
}

/*
 * Exposes one ML600 instrument to COM clients through a DaisyChain connection, wrapping each
 * instrument command so it returns a bool or a read value and leaves a status text behind. A
 * caller finds an address with FindInstrument, then calls Connect; after that the command methods
 * act on the first chained instrument, ML600s[0], and its left or right pump. The side is chosen
 * by a pair of flags or by syringe number 1 (left) or 2 (right). Each method that talks to the
 * instrument writes its outcome to StrMsg in a finally block, so StrMsg holds the result of the
 * latest such call. Volume and size arguments are mostly multiplied by 1000 before being sent
 * (Init's size is not), while step counts and speeds pass through unchanged.
 */
using System;

namespace ClassLibraryT
{
    using System;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using Quasavel.MicroLab;
    using System.Runtime.InteropServices;


    // Implement ML600 API
    [ProgId("ML600ApiClass")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IML600Events))]
    [ComVisible(true)]
    [Guid("0008463B-598F-48f6-ABD0-40B42DBA65BD")]

    public class CML600Api : IML600Api
    {
        /// <summary>
        /// The single DaisyChain created in the constructor. All connection state and every
        /// instrument call go through it, and the command methods address only its first entry,
        /// ML600s[0].
        /// </summary>
        private DaisyChain m_ML600;

        #region properties

        /// <summary>
        /// Status text of the latest instrument call, written in each such method's finally block.
        /// Many success paths never replace the initial "Not connected!" text (for example
        /// ShutDown, Reset, SetVelocity), so callers should judge success by the return value and
        /// read StrMsg mainly after a false or fallback result.
        /// </summary>
        public string StrMsg { get; set; }

        #endregion

        #region delegate
        /// <summary>
        /// Common signature of the three list getters, so GetStringArray can hand back any of them
        /// as one delegate type.
        /// </summary>
        public delegate String[] DelGetStringArray();

        /// <summary>
        /// Maps an operation code to a list getter without calling it: 0 gives valve positions, 1
        /// valve types and 2 syringe sizes.
        /// </summary>
        public DelGetStringArray GetStringArray(int iOperations)
        {
            DelGetStringArray delStringArray = null;

            switch (iOperations)
            {
                case 0:
                    {
                        delStringArray = new DelGetStringArray(GetVPOS);
                    }
                    break;
                case 1:
                    {
                        delStringArray = new DelGetStringArray(GetvalveTypes);
                    }
                    break;
                case 2:
                    {
                        delStringArray = new DelGetStringArray(GetSyringeSizes);
                    }
                    break;
                // Unknown codes are not rejected; any other value, negative ones included, falls
                // back to the valve position getter, so 7 behaves like 0.
                default:
                    {
                        delStringArray = new DelGetStringArray(GetVPOS);
                    }
                    break;
            }

            return delStringArray;
        }

        #endregion

        #region private variables
        /// <summary>
        /// Syringe sizes offered to clients as text, in ascending order. GetSyringeSizes returns
        /// this array itself rather than a copy.
        /// </summary>
        private string[] SYRINGE_SIZE_TABLE
                              = new string[] { "10", "25", "50", "100", "250",
                                                   "500", "1000", "2500", "5000", 
                                                   "10000", "25000", "50000"};


        private string m_strMsg = string.Empty;


        #endregion

        /// <summary>
        /// Only creates the DaisyChain; no connection is attempted until Connect is called.
        /// </summary>
        public CML600Api()
        { 
            m_ML600 = new DaisyChain();
        }

        #region implement some methods
        /// <summary>
        /// Returns the names of the valve position enum, the same names that MoveValves and MoveAll
        /// parse back with Enum.Parse.
        /// </summary>
        public string[] GetVPOS()
        {
            string[] strVPOS = Enum.GetNames(typeof(Quasavel.ML600.IValve.eVALVE_POSITION));
            return strVPOS;
        }

        /// <summary>
        /// Returns the names of the valve type enum, the set SetConfiguration parses and
        /// GetConfiguration produces through ToString.
        /// </summary>
        public string[] GetvalveTypes()
        {
            string[] strvalveTypes = Enum.GetNames(typeof(Quasavel.ML600.IValve.eVALVE_TYPE));
            return strvalveTypes;
        }

        public string[] GetSyringeSizes()
        {
            return SYRINGE_SIZE_TABLE;
        }

        /// <summary>
        /// Looks up the getter for iOperation and invokes it at once, so COM clients receive the
        /// array without handling a delegate; for example 2 returns the syringe size table.
        /// </summary>
        public string[] GetML600StringArray(int iOperation)
        {
            return GetStringArray(iOperation)();
        }
        #endregion

        #region implement interface
        /// <summary>
        /// Passes uiSec straight to Discover and checks each discovered entry whose Type is
        /// "ML600". The loop does not stop at the first match, so with several matches
        /// strInstrument ends up holding the last one's address.
        /// </summary>
        public bool FindInstrument(ushort uiSec, ref string strInstrument)
        {
            string strMessage = string.Empty;

            bool bRes = false;

            try
            {
                foreach (Quasavel.MicroLab.Components.DiscoveredInstrument instrument in m_ML600.Discover(uiSec))
                {
                    // With no match, strInstrument keeps whatever the caller passed in and the
                    // result is false; StrMsg is empty in both cases unless an exception occurs.
                    if(instrument.Type == "ML600")
                    {
                        strInstrument = instrument.Address;
                        bRes = true;
                    }
                }

            }
            catch (Exception ex)
            {
                strMessage = string.Format("Disconnect failed: {0}\n", ex.Message);
            }
            finally
            {
                StrMsg = strMessage;
            }
            return bRes;
        }

        /// <summary>
        /// When a connection already exists, returns true with "Already connected!" and strIP is
        /// not used, so switching to another address requires Disconnect first.
        /// </summary>
        public bool Connect(string strIP)
        {
            string strMessage = string.Empty;
            string strAddress = string.Empty;
            bool bRes = false;
            try
            {
                if (m_ML600.IsConnected)
                {
                    strMessage = "Already connected!";
                    bRes = true;
                }
                else
                {
                    // strIP is used as the format string itself, so text containing braces throws
                    // FormatException here; the catch then reports it with strAddress still empty.
                    strAddress = string.Format(strIP);
                    m_ML600.Connect(strAddress);
                    strMessage += string.Format("Connected to '{0}' .\n", strAddress);
                    bRes = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the library's Connect, yields false and a
                // message naming the address that was tried.
                strMessage = string.Format("Connect to '{0}' failed: {1}\n", strAddress, ex.Message);
            }
            finally
            {
                StrMsg = strMessage;
            }


            return bRes;
        }

        /// <summary>
        /// Reports the DaisyChain's own connection flag. On a normal read StrMsg becomes empty;
        /// only an exception from the property fills it.
        /// </summary>
        public bool IsConnected()
        {
            string strMessage = string.Empty;
            bool bRes = false;

            try
            {
                bRes =  m_ML600.IsConnected ;
            }
            catch (Exception ex)
            {
                strMessage = string.Format("Disconnect failed: {0}\n", ex.Message);
            }
            finally
            {
                StrMsg = strMessage;
            }
            return bRes;
        }

        /// <summary>
        /// Calls the library's Disconnect only when a connection exists; otherwise returns false
        /// with a message and touches nothing.
        /// </summary>
        public bool Disconnect()
        {
            string strMessage = string.Empty;
            bool bRes = false;

            try
            {
                if (m_ML600.IsConnected)
                {
                    m_ML600.Disconnect();
                    strMessage = "Disconnect complete.\n";
                    bRes = true;
                }
                else
                {
                    strMessage = "Can't disconnect because there are no active connections.\n";
                }
            }
            catch (Exception ex)
            {
                strMessage = string.Format("Disconnect failed: {0}\n", ex.Message);
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;
        }

        /// <summary>
        /// Requires a connection, otherwise false with "Not connected!". Gives both syringes
        /// uiSyringeSize as passed, without the 1000 factor that SetConfiguration and SetSize
        /// apply, and sets both valves to type code 8. It then runs the default initialization and
        /// issues AspirateFromPorts moves, first with ports 9 and then with ports 10. A throw at
        /// any step skips the rest and returns false.
        /// </summary>
        public bool Init(uint uiSyringeSize)
        {
            string strMessage = "Not connected!";
            bool bRes = false;
          

            try
            {
                if (m_ML600.IsConnected)
                {
                    // The size and type setters run before InitializeDefault, left pump first,
                    // then right pump.
                    m_ML600.ML600s[0].Instrument.LeftPump.Syringe.SetSize(uiSyringeSize);
                    m_ML600.ML600s[0].Instrument.LeftPump.Valve.SetType((byte)8);
                    m_ML600.ML600s[0].Instrument.RightPump.Syringe.SetSize(uiSyringeSize);
                    m_ML600.ML600s[0].Instrument.RightPump.Valve.SetType((byte)8);

                    m_ML600.ML600s[0].Instrument.Pumps.InitializeDefault();
                    // The first move asks each side for half the given size, using integer
                    // division after the cast: 1000 gives 500 and 25 gives 12.
                    m_ML600.ML600s[0].Instrument.Pumps.AspirateFromPorts((int)uiSyringeSize / 2, (int)uiSyringeSize / 2, (byte)9, (byte)9);
                    int syringeSize = (int)(uint.MaxValue * uiSyringeSize) / 2;
                    m_ML600.ML600s[0].Instrument.Pumps.AspirateFromPorts(syringeSize, syringeSize, (byte)10, (byte)10);

                    strMessage = "Initialize complete.";
                    bRes = true;
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                // A ComLinkException has its text built by GetErrorString from the instrument's
                // error list; any other exception contributes its own Message. The same two-level
                // catch appears in each instrument command below.
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;
        }

        /// <summary>
        /// Runs only the pumps' default initialization. Unlike Init it sets no syringe size or
        /// valve type and performs no moves.
        /// </summary>
        public bool InitDefault()
        {
            string strMessage = "Not connected!";
            bool bRes = false;
         

            try
            {
                if (m_ML600.IsConnected)
                {
                    m_ML600.ML600s[0].Instrument.Pumps.InitializeDefault();

                    strMessage = "Initialize to default complete.";

                    bRes = true;
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;

        }

        /// <summary>
        /// The result is the pumps' own answer to whether they are initialized. On that path
        /// StrMsg stays "Not connected!" because this branch sets no message.
        /// </summary>
        public bool IsInitialized()
        {
            string strMessage = "Not connected!";
            bool bRes = false;
          

            try
            {
                if (m_ML600.IsConnected)
                {
                    // AreInitialized asks the Pumps group as a whole; IsSyringeInitialized checks
                    // one side.
                    bRes = m_ML600.ML600s[0].Instrument.Pumps.AreInitialized();
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;
        }

        /// <summary>
        /// Returns false with "Not connected!" when there is no connection; an exception from
        /// PrimeDefault also gives false, with its text in StrMsg.
        /// </summary>
        public bool Prime()
        {
            string strMessage = "Not connected!";
            bool bRes = false;
           

            try
            {
                if (m_ML600.IsConnected)
                {
                    // Prime the system to prepare for liquid dispensing/aspiration
                    m_ML600.ML600s[0].Instrument.Pumps.PrimeDefault();

                    strMessage = ("Prime complete.");
                    bRes = true;

                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;
        }

        /// <summary>
        /// The two flags pick the side or sides to empty. When both are set the left syringe is
        /// emptied first. With neither set the instrument is not touched and the result is false
        /// with "No syringe is being used."
        /// </summary>
        public bool Empty(bool bLeftSyringe, bool bRightSyringe) 
        {
            string strMessage = "Not connected!";
            bool bRes = false;
            try
            {
                if (m_ML600.IsConnected)
                {
                    if (bLeftSyringe && bRightSyringe)
                    {
                        m_ML600.ML600s[0].Instrument.LeftPump.Syringe.Empty();
                        // Runs only after the left Empty call returns normally; if the left call
                        // throws, the right syringe is not emptied and the method returns false.
                        m_ML600.ML600s[0].Instrument.RightPump.Syringe.Empty();
                        strMessage = "Both Emptyed.";
                        bRes = true;
                    }
                    else if (bLeftSyringe)
                    {
                        m_ML600.ML600s[0].Instrument.LeftPump.Syringe.Empty();
                        strMessage = "Left Syringe Emptyed.";
                        bRes = true;
                    }
                    else if (bRightSyringe)
                    {
                        m_ML600.ML600s[0].Instrument.RightPump.Syringe.Empty();
                        strMessage = "Right Syringe Emptyed.";
                        bRes = true;
                    }
                    else
                    {
                        strMessage = "No syringe is being used.";
                        bRes = false;
                    }
                }

                
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;
        }

        /// <summary>
        /// Same side selection as Empty: both flags fill left then right, one flag fills that side,
        /// neither gives false without any instrument call.
        /// </summary>
        public bool Fill( bool bLeftSyringe, bool bRightSyringe)
        {
            string strMessage = "Not connected!";
            bool bRes = false;
            try
            {
                if (m_ML600.IsConnected)
                {
                    if (bLeftSyringe && bRightSyringe)
                    {
                        m_ML600.ML600s[0].Instrument.LeftPump.Syringe.Fill();
                        // Reached only if the left Fill returned normally; a throw there leaves
                        // the right syringe unfilled and returns false.
                        m_ML600.ML600s[0].Instrument.RightPump.Syringe.Fill();
                        strMessage = "Both Syringes Filled.";
                        bRes = true;
                    }
                    else if (bLeftSyringe)
                    {
                        m_ML600.ML600s[0].Instrument.LeftPump.Syringe.Fill();
                        strMessage = "Left Syringe Filled.";
                        bRes = true;
                    }
                    else if (bRightSyringe)
                    {
                        m_ML600.ML600s[0].Instrument.RightPump.Syringe.Fill();
                        strMessage = "Right Syringe Filled.";
                        bRes = true;
                    }
                    else
                    {
                        strMessage = "No syringe is being used.";
                        bRes = false;
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;
        }

        /// <summary>
        /// Both position names are parsed before the flags are checked, case-insensitively. This
        /// means the name for a valve that is not selected must still parse; Enum.Parse also
        /// accepts numeric text. A null or unknown name throws, which the generic catch turns into
        /// false with the parse exception's message.
        /// </summary>
        public bool MoveValves(bool bLeftValve, bool bRightValve, string strlvPos, string strrvPos)
        {
            string strMessage = ("Not connected!");
            bool bRes = false;
         

            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {
                    Quasavel.ML600.IValve.eVALVE_POSITION lvPos = (Quasavel.ML600.IValve.eVALVE_POSITION)Enum.Parse(typeof(Quasavel.ML600.IValve.eVALVE_POSITION), strlvPos, true);
                    Quasavel.ML600.IValve.eVALVE_POSITION rvPos = (Quasavel.ML600.IValve.eVALVE_POSITION)Enum.Parse(typeof(Quasavel.ML600.IValve.eVALVE_POSITION), strrvPos, true);
                    if (bLeftValve && bRightValve)
                    {
                        // When both valves move, one Pumps call carries both positions as bytes
                        // with zero volumes on each side; a single valve is moved instead through
                        // that side's MoveNamed.
                        m_ML600.ML600s[0].Instrument.Pumps.AspirateFromPorts(0, 0, (byte)lvPos, (byte)rvPos);
                        strMessage = string.Format("'Left {0}' and 'Right {1}' ", lvPos, rvPos);
                        strMessage += "Both valves moved";
                        bRes = true;
                    }
                    else if (bLeftValve)
                    {
                        m_ML600.ML600s[0].Instrument.LeftPump.Valve.MoveNamed((byte)lvPos);
                        strMessage = string.Format("'Left {0}' ", lvPos);
                        strMessage += "Left valve moved";
                        bRes = true;
                    }
                    else if (bRightValve)
                    {
                        m_ML600.ML600s[0].Instrument.RightPump.Valve.MoveNamed((byte)rvPos);
                        strMessage = string.Format("'Right {0}' ", rvPos);
                        strMessage += "Right valve moved";
                        bRes = true;
                    }
                    else
                    {
                        strMessage = "No valve is being used";
                        bRes = false;
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;
        }
        /// <summary>
        /// Flags pick the side, the volumes are scaled by 1000, and all branches use ports 0 and 0
        /// in a single AspirateFromPorts call.
        /// </summary>
        public bool MoveSyringes(bool bLeftSyringe, bool bRightSyringe, int ilVol, int irVol)
        {
            string strMessage = "Not connected!";
            bool bRes = false;
            try
            {
                // Scaling happens before the connection check and on both values regardless of the
                // flags: ilVol 2 becomes 2000 and -1 becomes -1000.
                ilVol *= 1000;
                irVol *= 1000;
                if (m_ML600.IsConnected)
                {
                    if (bLeftSyringe && bRightSyringe)
                    {
                        m_ML600.ML600s[0].Instrument.Pumps.AspirateFromPorts(ilVol, irVol, (byte)0, (byte)0);

                        // Reports the already-scaled values, so an input of 2 shows as 2000.
                        strMessage = string.Format("Both syringes moved. Left moved {0}. Right moved {1}", ilVol.ToString(), irVol.ToString());
                        bRes = true;
                    }
                    else if (bLeftSyringe)
                    {
                        // Only the left volume is sent; the right side gets 0, so irVol has no
                        // effect in this branch.
                        m_ML600.ML600s[0].Instrument.Pumps.AspirateFromPorts(ilVol, 0, (byte)0, (byte)0);

                        strMessage = string.Format("Left syringe moved.", ilVol.ToString());
                        bRes = true;
                    }
                    else if (bRightSyringe)
                    {
                        // Only the right volume is sent; the left side gets 0.
                        m_ML600.ML600s[0].Instrument.Pumps.AspirateFromPorts(0, irVol, (byte)0, (byte)0);

                        strMessage = string.Format("Right syringe moved.", irVol.ToString());
                        bRes = true;
                    }
                    else
                    {
                        strMessage = "No syringe is being used.";
                        bRes = false;
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;
        }

        /// <summary>
        /// Sends valves and syringes in one AspirateFromPorts call. Only the enabled parts are
        /// parsed or scaled, so the name of a disabled valve is never parsed and may be null or
        /// invalid. Parsing happens only after the connection check, so a disconnected call returns
        /// "Not connected!" even with bad names.
        /// </summary>
        public bool MoveAll(bool bLeftValve, bool bRightValve, bool bLeftSyringe, bool bRightSyringe,
                            string strlvPos, string strrvPos, int ilVol, int irVol)
        {
            string strMessage = ("Not connected!");
            bool bRes = false;


            // Disabled parts keep these zero defaults: a disabled valve sends position byte 0 and
            // a disabled syringe sends volume 0.
            Quasavel.ML600.IValve.eVALVE_POSITION lvPos = 0;
            Quasavel.ML600.IValve.eVALVE_POSITION rvPos = 0;
            int il = 0;
            int ir = 0;
            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {
                    if (bLeftValve)
                        lvPos = (Quasavel.ML600.IValve.eVALVE_POSITION)Enum.Parse(typeof(Quasavel.ML600.IValve.eVALVE_POSITION), strlvPos, true);
                    if (bRightValve)
                        rvPos = (Quasavel.ML600.IValve.eVALVE_POSITION)Enum.Parse(typeof(Quasavel.ML600.IValve.eVALVE_POSITION), strrvPos, true);
                    if (bLeftSyringe)
                        il = ilVol * 1000;
                    if (bRightSyringe)
                        ir = irVol * 1000;

                    // With all four flags false nothing is sent to the instrument and the result
                    // is false.
                    if (bLeftValve || bRightValve || bLeftSyringe || bRightSyringe)
                    {

                        // Example: only bLeftSyringe set with ilVol 3 sends
                        // AspirateFromPorts(3000, 0, 0, 0).
                        m_ML600.ML600s[0].Instrument.Pumps.AspirateFromPorts(il, ir, (byte)lvPos, (byte)rvPos);


                        strMessage = "Move All complete!";
                        bRes = true;
                    }
                    else
                    {
                        strMessage = "No Syringe or Valve is being used!";
                        bRes = false;
                    }

                    
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;

        }

        /// <summary>
        /// Parses both valve type names and scales both sizes before the connection check. A bad
        /// name therefore fails with the parse exception's message even when disconnected, and 5
        /// becomes 5000 for each syringe.
        /// </summary>
        public bool SetConfiguration(string strlvType, string strrvType, uint ilSize, uint irSize)
        {
            string strMessage = ("Not connected!");
            bool bRes = false;


            Quasavel.ML600.IValve.eVALVE_TYPE lvType = 0;
            Quasavel.ML600.IValve.eVALVE_TYPE rvType = 0;
            uint il = 0;
            uint ir = 0;
            try
            {

                lvType = (Quasavel.ML600.IValve.eVALVE_TYPE)Enum.Parse(typeof(Quasavel.ML600.IValve.eVALVE_TYPE), strlvType, true);
                rvType = (Quasavel.ML600.IValve.eVALVE_TYPE)Enum.Parse(typeof(Quasavel.ML600.IValve.eVALVE_TYPE), strrvType, true);

                il = ilSize * 1000;
                ir = irSize * 1000;
                if (m_ML600.IsConnected)
                {
                    // Sets the left valve type, left size, right valve type and right size in that
                    // order, then saves.
                    m_ML600.ML600s[0].Instrument.LeftPump.Valve.SetType((byte)lvType);
                    m_ML600.ML600s[0].Instrument.LeftPump.Syringe.SetSize(il);
                    m_ML600.ML600s[0].Instrument.RightPump.Valve.SetType((byte)rvType);
                    m_ML600.ML600s[0].Instrument.RightPump.Syringe.SetSize(ir);


                    // Both save calls follow the four setters, so a setter that throws skips both
                    // saves and the method returns false.
                    m_ML600.ML600s[0].Instrument.NVConfiguration.SaveConfiguration();
                    m_ML600.ML600s[0].Instrument.Pumps.SaveConfigToNvRam();
                    
                    
                    strMessage = "Configuration updated!";
                    bRes = true;
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;
        }

        /// <summary>
        /// Requires a connection; loads the stored configuration first, then reads the left pump
        /// every time and the right pump only when the instrument type byte is 0. On any other type
        /// byte the right-side ref arguments keep the values the caller passed in, yet the result
        /// is still true.
        /// </summary>
        public bool GetConfiguration(ref string strlvType, ref string strrvType, ref uint ilSize, ref uint irSize)
        {
            string strMessage = ("Not connected!");
            bool bRes = false;


            try
            {


                byte lvType ;
                byte rvType ;

                byte byType;

                if (m_ML600.IsConnected)
                {
                    m_ML600.ML600s[0].Instrument.NVConfiguration.LoadConfiguration();

                    // This GetType is the valve's own method returning a byte code, not
                    // object.GetType.
                    lvType = m_ML600.ML600s[0].Instrument.LeftPump.Valve.GetType();
                    // Casting the byte to the enum and calling ToString gives the member name; a
                    // byte with no matching member yields its digits.
                    strlvType = ((Quasavel.ML600.IValve.eVALVE_TYPE)lvType).ToString();
                    // The raw size is divided by 1000 with integer division, so 2500 reads back as
                    // 2 and any value below 1000 as 0.
                    ilSize = m_ML600.ML600s[0].Instrument.LeftPump.Syringe.GetSize() / 1000;

                    byType = m_ML600.ML600s[0].Instrument.NVConfiguration.GetInstrumentType();
                    // Only a type byte of 0 fills the right-side outputs.
                    if (byType == 0)
                    {
                        rvType = m_ML600.ML600s[0].Instrument.RightPump.Valve.GetType();
                        strrvType = ((Quasavel.ML600.IValve.eVALVE_TYPE)rvType).ToString();
                        irSize = m_ML600.ML600s[0].Instrument.RightPump.Syringe.GetSize() / 1000;
                    }


                    strMessage = "Get updated configurations!";
                    bRes = true;
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;

        }

        public bool Trigger()
        {
            bool bRes = false;

            return bRes;
        }

        /// <summary>
        /// On success no message is set, so StrMsg keeps "Not connected!" and only the true return
        /// shows that ShutDown ran.
        /// </summary>
        public bool ShutDown()
        {
            string strMessage = ("Not connected!");
            bool bRes = false;
         

            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {
                    m_ML600.ML600s[0].Instrument.ShutDown();
                    bRes = true;
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;
        }

        /// <summary>
        /// As with ShutDown, a successful Reset leaves "Not connected!" in StrMsg; go by the return
        /// value.
        /// </summary>
        public bool Reset()
        {
            string strMessage = ("Not connected!");
            bool bRes = false;
         

            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {
                    m_ML600.ML600s[0].Instrument.Reset();
                    bRes = true;
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;
        }

        /// <summary>
        /// Syringe 1 is the left pump and 2 the right; any other number returns false without an
        /// instrument call. The speed is passed unscaled.
        /// </summary>
        public bool SetVelocity(uint uiSyringeNo, uint uiSpeed)
        {
            string strMessage = ("Not connected!");
            bool bRes = false;
            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {
                    if (1 == uiSyringeNo)
                    {
                        m_ML600.ML600s[0].Instrument.LeftPump.Syringe.SetVelocity(uiSpeed);
                        bRes = true;
                    }
                    else if (2 == uiSyringeNo)
                    {
                        m_ML600.ML600s[0].Instrument.RightPump.Syringe.SetVelocity(uiSpeed);
                        bRes = true;
                    }
                    else
                    {
                        bRes = false;
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;
        }

        /// <summary>
        /// Returns 0 when disconnected, when the syringe number is neither 1 nor 2, or on an
        /// exception. StrMsg stays "Not connected!" unless an exception replaces it, so a 0 result
        /// alone does not tell these cases apart from a real reading.
        /// </summary>
        public uint GetVelocity(uint uiSyringeNo)
        {
            string strMessage = ("Not connected!");
            uint ilSpeed = 0;


            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {
                    if (1 == uiSyringeNo)
                    {
                        ilSpeed = m_ML600.ML600s[0].Instrument.LeftPump.Syringe.GetVelocity();
                    }
                    else if (2 == uiSyringeNo)
                    {
                        ilSpeed = m_ML600.ML600s[0].Instrument.RightPump.Syringe.GetVelocity();
                    }
                    else
                    {
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return ilSpeed;
        }

        /// <summary>
        /// Unlike most commands, this one makes no IsConnected check before calling the library.
        /// Syringe 1 is left, 2 is right, and any other number returns false. StrMsg keeps "Not
        /// connected!" on success.
        /// </summary>
        public bool SetBackOffSteps(uint uiSyringeNo, uint uiBackOffSetps)
        {
            string strMessage = ("Not connected!");
            bool bRes = false;

            try
            {
                if (1 == uiSyringeNo)
                {
                    m_ML600.ML600s[0].Instrument.LeftPump.Syringe.SetBackOffSteps(uiBackOffSetps);
                    bRes = true;
                }
                else if (2 == uiSyringeNo)
                {
                    m_ML600.ML600s[0].Instrument.RightPump.Syringe.SetBackOffSteps(uiBackOffSetps);
                    bRes = true;
                }
                else
                {
                    bRes = false;
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;
        }

        /// <summary>
        /// Returns 0 as the fallback for a missing connection, an unknown syringe number or an
        /// exception.
        /// </summary>
        public uint GetBackOffSteps(uint uiSyringeNo)
        {
            string strMessage = ("Not connected!");
            uint uiSetps = 0;


            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {
                    if (1 == uiSyringeNo)
                    {
                        uiSetps = m_ML600.ML600s[0].Instrument.LeftPump.Syringe.GetBackOffSteps();
                    }
                    else if (2 == uiSyringeNo)
                    {
                        uiSetps = m_ML600.ML600s[0].Instrument.RightPump.Syringe.GetBackOffSteps();
                    }
                    else
                    {
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return uiSetps;
        }

        /// <summary>
        /// Same pattern as SetBackOffSteps: no IsConnected check, syringe 1 is left and 2 is right,
        /// and the second argument is passed as the return step count.
        /// </summary>
        public bool SetReturnSteps(uint uiSyringeNo, uint uiBackOffSetps)
        {
            string strMessage = ("Not connected!");
            bool bRes = false;

            try
            {
                if (1 == uiSyringeNo)
                {
                    m_ML600.ML600s[0].Instrument.LeftPump.Syringe.SetReturnSteps(uiBackOffSetps);
                    bRes = true;
                }
                else if (2 == uiSyringeNo)
                {
                    m_ML600.ML600s[0].Instrument.RightPump.Syringe.SetReturnSteps(uiBackOffSetps);
                    bRes = true;
                }
                else
                {
                    bRes = false;
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;
        }

        /// <summary>
        /// Returns 0 as the fallback when disconnected, for an unknown syringe number or on an
        /// exception.
        /// </summary>
        public uint GetReturnSteps(uint uiSyringeNo)
        {
            string strMessage = ("Not connected!");
            uint uiSetps = 0;


            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {
                    if (1 == uiSyringeNo)
                    {
                        uiSetps = m_ML600.ML600s[0].Instrument.LeftPump.Syringe.GetReturnSteps();
                    }
                    else if (2 == uiSyringeNo)
                    {
                        uiSetps = m_ML600.ML600s[0].Instrument.RightPump.Syringe.GetReturnSteps();
                    }
                    else
                    {
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return uiSetps;
        }

        /// <summary>
        /// The fallback here is 1, not 0. A disconnected call, an unknown syringe number or an
        /// exception therefore returns the same value as a valve really at numbered position 1.
        /// </summary>
        public byte GetNumberedPos(uint uiSyringeNo)
        {
            string strMessage = ("Not connected!");
            byte ucPos = (byte)1;


            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {
                    if (1 == uiSyringeNo)
                    {
                        ucPos = m_ML600.ML600s[0].Instrument.LeftPump.Valve.GetNumberedPos();
                    }
                    else if (2 == uiSyringeNo)
                    {
                        ucPos = m_ML600.ML600s[0].Instrument.RightPump.Valve.GetNumberedPos();
                    }
                    else
                    {
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return ucPos;
        }

        /// <summary>
        /// The fallback is 1000, returned when disconnected, for an unknown syringe number or on an
        /// exception.
        /// </summary>
        public uint GetStrokeLength(uint uiSyringeNo)
        {
            string strMessage = ("Not connected!");
            uint uiSetps = 1000;

            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {
                    if (1 == uiSyringeNo)
                    {
                        uiSetps = m_ML600.ML600s[0].Instrument.LeftPump.Syringe.GetStrokeLength();
                    }
                    else if (2 == uiSyringeNo)
                    {
                        uiSetps = m_ML600.ML600s[0].Instrument.RightPump.Syringe.GetStrokeLength();
                    }
                    else
                    {
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return uiSetps;
        }

        /// <summary>
        /// Returns the remaining percentage as a byte, with 0 as the fallback in the same cases as
        /// the other getters.
        /// </summary>
        public byte GetRemainingPercent(uint uiSyringeNo)
        {
            string strMessage = ("Not connected!");
            byte ucPercent = 0;


            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {
                    if (1 == uiSyringeNo)
                    {
                        ucPercent = m_ML600.ML600s[0].Instrument.LeftPump.Syringe.GetRemainingPercent();
                    }
                    else if (2 == uiSyringeNo)
                    {
                        ucPercent = m_ML600.ML600s[0].Instrument.RightPump.Syringe.GetRemainingPercent();
                    }
                    else
                    {
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return ucPercent;
        }

        /// <summary>
        /// The fallback is 0 steps when disconnected, for an unknown syringe number or on an
        /// exception.
        /// </summary>
        public uint GetRemainingSteps(uint uiSyringeNo)
        {
            string strMessage = ("Not connected!");
            uint uiSetps = 0;


            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {
                    if (1 == uiSyringeNo)
                    {
                        uiSetps = m_ML600.ML600s[0].Instrument.LeftPump.Syringe.GetRemainingSteps();
                    }
                    else if (2 == uiSyringeNo)
                    {
                        uiSetps = m_ML600.ML600s[0].Instrument.RightPump.Syringe.GetRemainingSteps();
                    }
                    else
                    {
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return uiSetps;
        }

        /// <summary>
        /// Scales the size by 1000 before the connection check, so 5 is sent as 5000. An unknown
        /// syringe number returns false with no call.
        /// </summary>
        public bool SetSize(uint uiSyringeNo, uint iVolume)
        {
            string strMessage = ("Not connected!");
            bool bRes = false;

            iVolume *= 1000;

            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {

                    if (1 == uiSyringeNo)
                    {
                        m_ML600.ML600s[0].Instrument.LeftPump.Syringe.SetSize((uint)iVolume);
                        bRes = true;
                    }
                    else if (2 == uiSyringeNo)
                    {
                        m_ML600.ML600s[0].Instrument.RightPump.Syringe.SetSize((uint)iVolume);
                        bRes = true;
                    }
                    else
                    {
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;
        }

        /// <summary>
        /// Returns the raw size without the division by 1000 that GetConfiguration applies, so it
        /// is on the same scale as the scaled value SetSize sends. The fallback is 1000000.
        /// </summary>
        public uint GetSize(uint uiSyringeNo)
        {
            string strMessage = ("Not connected!");
            uint uiSize = 1000000;


            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {
                    if (1 == uiSyringeNo)
                    {
                        uiSize = m_ML600.ML600s[0].Instrument.LeftPump.Syringe.GetSize();
                    }
                    else if (2 == uiSyringeNo)
                    {
                        uiSize = m_ML600.ML600s[0].Instrument.RightPump.Syringe.GetSize();
                    }
                    else
                    {
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return uiSize;
        }

        /// <summary>
        /// The volume is scaled by 1000 before the connection check, keeping its sign as an int: 3
        /// becomes 3000.
        /// </summary>
        public bool MoveToVolume(uint uiSyringeNo, int iVolume)
        {
            string strMessage = ("Not connected!");
            bool bRes = false;

            iVolume *= 1000;

            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {

                    if (1 == uiSyringeNo)
                    {
                        m_ML600.ML600s[0].Instrument.LeftPump.Syringe.MoveToVolume(iVolume);
                        bRes = true;
                    }
                    else if (2 == uiSyringeNo)
                    {
                        m_ML600.ML600s[0].Instrument.RightPump.Syringe.MoveToVolume(iVolume);
                        bRes = true;
                    }
                    else
                    {
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;
        }

        /// <summary>
        /// The step position is passed unscaled, unlike MoveToVolume.
        /// </summary>
        public bool MoveToStep(uint uiSyringeNo, uint uiStep)
        {
            string strMessage = ("Not connected!");
            bool bRes = false;

            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {
                    if (1 == uiSyringeNo)
                    {
                        m_ML600.ML600s[0].Instrument.LeftPump.Syringe.MoveToStep(uiStep);
                        bRes = true;
                    }
                    else if (2 == uiSyringeNo)
                    {
                        m_ML600.ML600s[0].Instrument.RightPump.Syringe.MoveToStep(uiStep);
                        bRes = true;
                    }
                    else
                    {
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;
        }

        /// <summary>
        /// The ref arguments are handed to the library as out arguments. When disconnected or given
        /// an unknown syringe number they keep the caller's values and the result is false.
        /// </summary>
        public bool GetValidVelocityRange(uint uiSyringeNo, ref uint uiMin, ref uint uiMax)
        {
            string strMessage = ("Not connected!");
            bool bRes = false;


            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {
                    if (1 == uiSyringeNo)
                    {
                        m_ML600.ML600s[0].Instrument.LeftPump.Syringe.GetValidVelocityRange(out uiMin, out uiMax);
                        bRes = true;
                    }
                    else if (2 == uiSyringeNo)
                    {
                        m_ML600.ML600s[0].Instrument.RightPump.Syringe.GetValidVelocityRange(out uiMin, out uiMax);
                        bRes = true;
                    }
                    else
                    {
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;
        }

        /// <summary>
        /// Initializes a single syringe, 1 for left and 2 for right; other numbers return false
        /// with no call.
        /// </summary>
        public bool InitSyringeDefault(uint uiSyringeNo)
        {
            string strMessage = ("Not connected!");
            bool bRes = false;


            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {
                    if (1 == uiSyringeNo)
                    {
                        m_ML600.ML600s[0].Instrument.LeftPump.Syringe.InitializeDefault();
                        bRes = true;
                    }
                    else if (2 == uiSyringeNo)
                    {
                        m_ML600.ML600s[0].Instrument.RightPump.Syringe.InitializeDefault();
                        bRes = true;
                    }
                    else
                    {
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;

        }

        /// <summary>
        /// The false fallback covers a missing connection, an unknown syringe number and
        /// exceptions, so false does not by itself mean the syringe is uninitialized.
        /// </summary>
        public bool IsSyringeInitialized(uint uiSyringeNo)
        {
            string strMessage = ("Not connected!");
            bool bRes = false;


            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {
                    if (1 == uiSyringeNo)
                    {
                        bRes = m_ML600.ML600s[0].Instrument.LeftPump.Syringe.IsInitialized();
                    }
                    else if (2 == uiSyringeNo)
                    {
                        bRes = m_ML600.ML600s[0].Instrument.RightPump.Syringe.IsInitialized();
                    }
                    else
                    {
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;

        }

        /// <summary>
        /// The volume is multiplied by 1000 before the connection check, so 2 is sent as 2000.
        /// </summary>
        public bool AspirateVolume(uint uiSyringeNo, uint uiVolume)
        {

            string strMessage = ("Not connected!");
            bool bRes = false;

            uiVolume *= 1000;

            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {
                    if (1 == uiSyringeNo)
                    {
                        m_ML600.ML600s[0].Instrument.LeftPump.Syringe.AspirateVolume(uiVolume);
                        bRes = true;
                    }
                    else if (2 == uiSyringeNo)
                    {
                        m_ML600.ML600s[0].Instrument.RightPump.Syringe.AspirateVolume(uiVolume);
                        bRes = true;
                    }
                    else
                    {
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;

        }

        /// <summary>
        /// Step counts are passed unscaled, unlike AspirateVolume.
        /// </summary>
        public bool AspirateSteps(uint uiSyringeNo, uint uiSteps)
        {

            string strMessage = ("Not connected!");
            bool bRes = false;


            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {
                    if (1 == uiSyringeNo)
                    {
                        m_ML600.ML600s[0].Instrument.LeftPump.Syringe.AspirateSteps(uiSteps);
                        bRes = true;
                    }
                    else if (2 == uiSyringeNo)
                    {
                        m_ML600.ML600s[0].Instrument.RightPump.Syringe.AspirateSteps(uiSteps);
                        bRes = true;
                    }
                    else
                    {
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;

        }

        /// <summary>
        /// The volume is multiplied by 1000 before the connection check, so 4 is sent as 4000.
        /// </summary>
        public bool DispenseVolume(uint uiSyringeNo, uint uiVolume)
        {

            string strMessage = ("Not connected!");
            bool bRes = false;

            uiVolume *= 1000;

            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {
                    if (1 == uiSyringeNo)
                    {
                        m_ML600.ML600s[0].Instrument.LeftPump.Syringe.DispenseVolume(uiVolume);
                        bRes = true;
                    }
                    else if (2 == uiSyringeNo)
                    {
                        m_ML600.ML600s[0].Instrument.RightPump.Syringe.DispenseVolume(uiVolume);
                        bRes = true;
                    }
                    else
                    {
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;

        }

        /// <summary>
        /// Step counts are passed unscaled, unlike DispenseVolume.
        /// </summary>
        public bool DispenseSteps(uint uiSyringeNo, uint uiSteps)
        {

            string strMessage = ("Not connected!");
            bool bRes = false;


            try
            {
                // Do the operation
                if (m_ML600.IsConnected)
                {
                    if (1 == uiSyringeNo)
                    {
                        m_ML600.ML600s[0].Instrument.LeftPump.Syringe.DispenseSteps(uiSteps);
                        bRes = true;
                    }
                    else if (2 == uiSyringeNo)
                    {
                        m_ML600.ML600s[0].Instrument.RightPump.Syringe.DispenseSteps(uiSteps);
                        bRes = true;
                    }
                    else
                    {
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                strMessage = GetErrorString(ex);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            finally
            {
                StrMsg = strMessage;
            }

            return bRes;

        }

        #endregion
        #region get error string
        /// <summary>
        /// Asks the DaisyChain for the instrument errors linked to the exception and formats only
        /// the first one's message and source; any further errors are dropped. If GetErrors throws
        /// or returns an empty array, indexing errors[0] throws, and the catch returns that
        /// exception's message instead.
        /// </summary>
        private string GetErrorString(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
        {
            string strError = string.Empty;
            try
            {

                Quasavel.MicroLab.Components.InstrumentError[] errors = m_ML600.GetErrors(e);
                strError = string.Format("The error '{0}' occurred at '{1}'",
                    errors[0].ErrorMessage, errors[0].FriendlySource);
            }
            catch (Exception mlEx)
            {
                strError = mlEx.Message;
            }

            return strError;
        }
        #endregion
    }

}

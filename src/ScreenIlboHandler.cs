/*
 * Every IILBO, IContext and IIlboCallOut member answers at once with a fixed result and ignores
 * its arguments, and the class holds no fields, so no state passes between calls and no call order
 * is required. The callout hooks come in stages per operation, named _Start, _After_...,
 * _Inside_..., _End and _ErrHdlr, and take their arguments by ref, so any value a hook assigns
 * replaces the caller's variable. Errors take one path: a catch block builds a text naming the
 * method and its arguments and passes it with an ILBO number to FillMessageObject.
 * FillMessageObject finds the session manager in the current HTTP session and appends the message
 * there.
 */
using System;
using System.Collections;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using System.Xml;
using System.Web;
using Plf.Ramco.WebCallout.Interface;

namespace ScreenHandlers
{
    /// <summary>
    /// Default handler for one screen. Each IILBO member and each callout hook here has no
    /// behaviour of its own and returns a neutral value: null, an empty string, true or 1. Every
    /// member that records errors follows one pattern: on failure it adds a message with the method
    /// name, its arguments and an ILBO error number, then rethrows; the PerformTask hooks return
    /// false instead.
    /// </summary>
    public class ScreenIlboHandler: IILBO, IContext, IIlboCallOut
    {
        #region PRE-DEFINED METHODS OF IILBO ---------------------------------------------------
		
		#region PRE-DEFINED METHODS OF IILBO WITHOUT TRY/CATCH ---------------------------------------------------		
         /// <summary>
         /// Returns null for any sControlID, including null or empty, and the result does not
         /// depend on anything set earlier through SetDataItem or SetContextValue.
         /// </summary>
         public IControl GetControl(string sControlID)
        {
			try{
			return null;
			}
			catch(Exception generalException)
            {
                // Strings are concatenated into the message, so a null argument shows as empty
                // quotes. For example, sControlID = "btnSave" records the method text ep_ui_prf :
                // GetControl(sControlID = "btnSave") under number ILBO0004.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID+ "\")","ILBO0004",generalException.Message);
                // The rethrow wraps the failure in a plain Exception with the same Message and the
                // original as InnerException. A caller that catches a specific exception type must
                // therefore inspect InnerException, where the original stack trace is also kept.
                throw new Exception(generalException.Message, generalException);
            }
			
       }
        /// <summary>
        /// Returns an empty string for every link, data item and instance, and does not read back
        /// values passed to SetDataItem.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
			try{
			return "";
			}
			catch(Exception generalException)
            {
                // nInstance is a long and is written unquoted in decimal while the strings are
                // quoted. For example, ("L1", "qty", 3) gives GetDataItem(sLinkID = "L1",
                // sDataItemName = "qty", nInstance = 3).
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID+ "\", sDataItemName = \"" + sDataItemName+ "\", nInstance = " + nInstance+ ")","ILBO0005",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
			
        }
        /// <summary>
        /// The value is discarded, so a later GetDataItem for the same link, item and instance
        /// still returns an empty string.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
			try{
	        
            }
			catch(Exception generalException)
            {
                // The failure message carries sValue in full, so the recorded text grows with the
                // length of the value being set.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID+ "\", sDataItemName = \"" + sDataItemName+ "\", nInstance = " + nInstance+ ", sValue = \"" + sValue+ "\")","ILBO0007",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
			
      }
        /// <summary>
        /// nodeScreenInfo is left unchanged, so the caller's XML comes back exactly as it was
        /// passed in.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
			try{
						
            }
			catch(Exception generalException)
            {
                // The message reads nodeScreenInfo.OuterXml, so a message is only recorded when
                // nodeScreenInfo is non-null. OuterXml includes the whole node and its children.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName+ "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml+ "\")","ILBO0010",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
			
        }
        /// <summary>
        /// Returns null for every variable name, so a caller receives no IGlobalVariable from this
        /// handler.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
			try{
				return null;
			}
			catch(Exception generalException)
            {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable+ "\")","ILBO0008",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
			
        }
        /// <summary>
        /// sTargetURL is assigned before the try because an out parameter must be definitely
        /// assigned before the method returns. The result is true with an empty target URL. Unlike
        /// the PerformTask_ callout hooks, this method rethrows on failure instead of returning
        /// false.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            sTargetURL = "";
			try{
			return true;
			}
			catch(Exception generalException)
            {
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID+ "\",  sEventName = \"" + sEventName+ "\", sEventDetails = \"" + sEventDetails+ "\")","ILBO0009",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
			
        }
        
        /// <summary>
        /// Reports a count of 1 for every link and data item, whatever was set before.
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
			try{
				return 1;
			}
			catch(Exception generalException)
            {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
			
        }
        /// <summary>
        /// PreProcess1, PreProcess2 and PreProcess3 each return true and record errors under
        /// ILBO0011, ILBO0012 and ILBO0013 respectively.
        /// </summary>
        public bool PreProcess1()
        {
		try
		{
			return true;
		}
		catch (Exception generalException)
		{
			FillMessageObject("ep_ui_prf : PreProcess1()","ILBO0011",generalException.Message);
			throw new Exception(generalException.Message, generalException);
		}
        }
        public bool PreProcess2()
        {
		try
		{
			return true;
		}
		catch (Exception generalException)
		{
			FillMessageObject("ep_ui_prf : PreProcess2()","ILBO0012",generalException.Message);
			throw new Exception(generalException.Message, generalException);
		}
        }
        public bool PreProcess3()
        {
		try
		{
			return true;
		}
		catch (Exception generalException)
		{
			FillMessageObject("ep_ui_prf : PreProcess3()","ILBO0013",generalException.Message);
			throw new Exception(generalException.Message, generalException);
		}
        }
		/// <summary>
		/// Has no controls to reset, so a call leaves everything as it was.
		/// </summary>
		public void ResetControls()
        {
			try{
	        
            }
			catch(Exception generalException)
            {
                FillMessageObject("ep_ui_prf : ResetControls()","ILBO0002",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// The handler writes nothing into nodeScreenInfo, so the caller's node gains no screen
        /// data.
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
			try{
						
            }
			catch(Exception generalException)
            {
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName+ "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml+ "\")","ILBO0016",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
			
        }
        /// <summary>
        /// sTaskName only appears in the failure message, and nodeScreenInfo is not modified.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
			try{
						
            }
			catch(Exception generalException)
            {
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName+ "\", sTaskName = \"" + sTaskName+ "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml+ "\" )","ILBO0017",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
			
        }
        
        /// <summary>
        /// Returns an empty string for every tab name.
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {
			try{
			return "";
			}
			catch(Exception generalException)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName+ "\")","ILBO0018",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
			
        }
        /// <summary>
        /// Stores nothing, so a value set here cannot be read back through GetContextValue.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
			try{
						
            }
			catch(Exception generalException)
            {
                // sContextValue is an object. Concatenation calls its ToString, and a null value
                // shows as nothing after the equals sign.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName+ "\", sContextValue = " + sContextValue+ ")","ILBO0015",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
			
        }
        /// <summary>
        /// Returns a boxed true for every context name, including names never set.
        /// GetContextValue_Start and GetContextValue_End return null instead.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
			try{
				return true;
			}
			catch(Exception generalException)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName+ "\")","ILBO0014",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
			
        }

		#region IIlboCallout implementation
		/// <summary>
		/// This constructor hook and the three after it rethrow without calling FillMessageObject,
		/// so their failures add nothing to the session's message object.
		/// </summary>
		public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {
                // Returning true reports the stage as passed, and htContextItems is left as the
                // caller passed it.
                return true;
            }
            catch (Exception generalException)
            {
                throw new Exception(generalException.Message, generalException);
            }           
        }
		
        /// <summary>
        /// Same contract as Constructor_Start: returns true and leaves the context table untouched.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception generalException)
            {
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Returns true, and does nothing to the controls or to htContextItems.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception generalException)
            {
                throw new Exception(generalException.Message, generalException); 
            }
        }
        /// <summary>
        /// Returns true for the last constructor stage, with htContextItems unchanged.
        /// </summary>
        public bool Constructor_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception generalException)
            {
                throw new Exception(generalException.Message, generalException);
            }
        }
		#endregion IIlboCallout implementation
		#endregion END OF PRE-DEFINED METHODS OF IILBO WITHOUT TRY/CATCH ---------------------------------------------------

		#region PRE-DEFINED METHODS OF IILBO WITH TRY/CATCH ---------------------------------------------------
		#region IIlboCallout implementation
		/// <summary>
		/// The InitializeControls hooks change nothing in htContextItems. Because the table is
		/// passed by ref, assigning a new Hashtable here would replace the caller's reference.
		/// </summary>
		public void InitializeControls_Start(ref Hashtable htContextItems)
        {
           try
            {
	        
            }
            catch (Exception generalException)
            {
               // The Start, End and ErrHdlr hooks record the same method text and number, so the
               // recorded message alone does not tell which stage failed.
               FillMessageObject("wcmntwchieradl : InitializeControls()","ILBO0001",generalException.Message);
               throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Leaves htContextItems as received, like the Start hook.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
           try
            {
	        
            }
            catch (Exception generalException)
            {
               FillMessageObject("wcmntwchieradl : InitializeControls()","ILBO0001",generalException.Message);
               throw new Exception(generalException.Message, generalException);
            }
        }		
        /// <summary>
        /// exx arrives by ref. It is left untouched here, so the caller keeps the exception it
        /// passed in. Assigning it would hand the caller a different exception.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
           try
            {
	        
            }
            catch (Exception generalException)
            {
               
               FillMessageObject("wcmntwchieradl : InitializeControls()","ILBO0001",generalException.Message);
               throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// The ResetControls hooks record under ILBO0002, the same number the ResetControls member
        /// uses with its ep_ui_prf prefix.
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
           try
            {
	        
            }
            catch (Exception generalException)
            {
               FillMessageObject("wcmntwchieradl : ResetControls()","ILBO0002",generalException.Message);
               throw new Exception(generalException.Message, generalException);
            }
        }		
        public void ResetControls_End(ref Hashtable htContextItems)
        {
           try
            {
	        
            }
            catch (Exception generalException)
            {
               FillMessageObject("wcmntwchieradl : ResetControls()","ILBO0002",generalException.Message);
               throw new Exception(generalException.Message, generalException);
            }
		}
        /// <summary>
        /// exx is not replaced, so the original reset error reaches the caller unchanged.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
           try
            {
	        
            }
            catch (Exception generalException)
            {
               
               FillMessageObject("wcmntwchieradl : ResetControls()","ILBO0002",generalException.Message);
               throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// The AddViewInfo hooks all record ILBO0003 with identical text.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {
	        
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : AddViewInfo()","ILBO0003",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// ISManager and ISMContext arrive by ref. They are left untouched, so the caller's session
        /// manager and context references stay the same.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems,ref ISessionManager ISManager,ref IContext ISMContext)
        {
			try
            {
	        
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : AddViewInfo()","ILBO0003",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Receives the same references as the After_Context stage and changes none of them.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems,ref ISessionManager ISManager,ref IContext ISMContext)
        {
			try
            {
	        
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : AddViewInfo()","ILBO0003",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }	
        /// <summary>
        /// ex is untouched here. The session manager and context references passed in also stay as
        /// they are.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems,ref ISessionManager ISManager,ref IContext ISMContext,ref Exception exx)
        {
           try
            {
	        
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : AddViewInfo()","ILBO0003",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }		
        /// <summary>
        /// Returns null for any control ID. sControlID is by ref but is not reassigned, so the
        /// caller's ID is unchanged.
        /// </summary>
        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
		 try
            {
		    
		    return null;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : GetControl(sControlID = \"" + sControlID+ "\")","ILBO0004",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Same result as GetControl_Start: null for any ID.
        /// </summary>
        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
		 try
            {
		    
		    return null;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : GetControl(sControlID = \"" + sControlID+ "\")","ILBO0004",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Returns null and leaves exx as received.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
		 try
            {
		    
		    return null;
            }
            catch (Exception generalException)
            {
                
                FillMessageObject("wcmntwchieradl : GetControl(sControlID = \"" + sControlID+ "\")","ILBO0004",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Returns an empty string. sLinkID, sDataItemName and nInstance stay as the caller passed
        /// them.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
		 try
            {
		    
		    return "";
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : GetDataItem(sLinkID = \"" + sLinkID+ "\", sDataItemName = \"" + sDataItemName+ "\", nInstance = " + nInstance+ ")","ILBO0005",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Returns an empty string with all ref arguments unchanged.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
		 try
            {
		    
		    return "";
            }
            catch (Exception generalException)
            {
                 FillMessageObject("wcmntwchieradl : GetDataItem(sLinkID = \"" + sLinkID+ "\", sDataItemName = \"" + sDataItemName+ "\", nInstance = " + nInstance+ ")","ILBO0005",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Returns an empty string and leaves exx untouched.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
		 try
            {
		    
		    return "";
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Returns 1 for any link and item.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
		 try
            {
		    
		    return 1;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Returns 1, the same count as the Start hook and the GetDataItemInstances member.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
		 try
            {
		    
		    return 1;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : GetDataItemInstances(sLinkID = \"" + sLinkID+ "\", sDataItemName = \"" + sDataItemName+ "\")","ILBO0006",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Returns 1 on the error path as well, with exx untouched.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
		 try
            {
		    
		    return 1;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// sValue arrives by ref and is not reassigned, so the value the caller goes on to store is
        /// the one it passed.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
           try
            {
	        
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : SetDataItem(sLinkID = \"" + sLinkID+ "\", sDataItemName = \"" + sDataItemName+ "\", nInstance = " + nInstance+ ", sValue = \"" + sValue+ "\")","ILBO0007",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Leaves every ref argument as received.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
           try
            {
	        
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : SetDataItem(sLinkID = \"" + sLinkID+ "\", sDataItemName = \"" + sDataItemName+ "\", nInstance = " + nInstance+ ", sValue = \"" + sValue+ "\")","ILBO0007",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Neither ex nor sValue is changed.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems,ref Exception ex)
        {
           try
            {
	        
            }
            catch (Exception generalException)
            {
                 FillMessageObject("wcmntwchieradl : SetDataItem(sLinkID = \"" + sLinkID+ "\", sDataItemName = \"" + sDataItemName+ "\", nInstance = " + nInstance+ ", sValue = \"" + sValue+ "\")","ILBO0007",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Overload of GetVariable. A call whose arguments carry the ref modifier binds here rather
        /// than to the single-string version; it also returns null.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
		 try
            {
		    
		    return null;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : GetVariable(sVariable = \"" + sVariable+ "\")","ILBO0008",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
		
		/// <summary>
		/// sTargetURL is set before the try so that it is assigned on both paths, the normal return
		/// and the catch that returns false.
		/// </summary>
		public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
	       sTargetURL = "";
		   try
            {
		    
		    return true;
            }
            catch (Exception generalException)
            {
                // The message is recorded like the other hooks, but failure is then reported as a
                // false result rather than an exception.
                FillMessageObject("wcmntwchieradl : PerformTask(sControlID = \"" + sControlID+ "\",  sEventName = \"" + sEventName+ "\", sEventDetails = \"" + sEventDetails+ "\")","ILBO0009",generalException.Message);
				// Returning false instead of throwing means a caller sees the failure only in the
				// result and in the session's message object.
				return false;
            }
		}
        /// <summary>
        /// Receives the context, session manager, message, launcher and data broker by ref, and
        /// replaces none of them.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems,ref IContext ISMContext,ref ISessionManager ISManager,ref IMessage IMsg,ref IScreenObjectLauncher IHandler,ref IDataBroker IDBroker)
        {
		    sTargetURL = "";
		    try
            {
		    
		    return true;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : PerformTask(sControlID = \"" + sControlID+ "\",  sEventName = \"" + sEventName+ "\", sEventDetails = \"" + sEventDetails+ "\")","ILBO0009",generalException.Message);
				return false;
            }
		}
        /// <summary>
        /// Same shape as After_Context: returns true with an empty target URL and unchanged
        /// references.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
		    sTargetURL = "";
		    try
            {
		    
		    return true;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : PerformTask(sControlID = \"" + sControlID+ "\",  sEventName = \"" + sEventName+ "\", sEventDetails = \"" + sEventDetails+ "\")","ILBO0009",generalException.Message);
				return false;
            }
		}
        /// <summary>
        /// bServiceResult is by ref and is not touched, so the service result the caller passed in
        /// stays as it was.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
		    sTargetURL = "";
		    try
            {
		    
		    return true;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : PerformTask(sControlID = \"" + sControlID+ "\",  sEventName = \"" + sEventName+ "\", sEventDetails = \"" + sEventDetails+ "\")","ILBO0009",generalException.Message);
				return false;
            }
		}
        /// <summary>
        /// Returns true and leaves bServiceResult and every service reference unchanged.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker,ref bool bServiceResult)
        {
		    sTargetURL = "";
		    try
            {
		    
		    return true;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : PerformTask(sControlID = \"" + sControlID+ "\",  sEventName = \"" + sEventName+ "\", sEventDetails = \"" + sEventDetails+ "\")","ILBO0009",generalException.Message);
				return false;
            }
		}
        /// <summary>
        /// Returns true with an empty target URL, and ex is not replaced.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
		    sTargetURL = "";
		    try
            {
		    
		    return true;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : PerformTask(sControlID = \"" + sControlID+ "\",  sEventName = \"" + sEventName+ "\", sEventDetails = \"" + sEventDetails+ "\")","ILBO0009",generalException.Message);
				return false;
            }
		}
        /// <summary>
        /// nodeScreenInfo is passed by ref, so assigning a new node here would replace the caller's
        /// node. It is left as is.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
           try
            {
	        
            }
            catch (Exception generalException)
            {
                 FillMessageObject("wcmntwchieradl : UpdateScreenData(sTabName = \"" + sTabName+ "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml+ "\")","ILBO0010",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
		
		/// <summary>
		/// Leaves the tab name, node and context table unchanged.
		/// </summary>
		public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
			 try
            {
	        
            }
            catch (Exception generalException)
            {
                 FillMessageObject("wcmntwchieradl : UpdateScreenData(sTabName = \"" + sTabName+ "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml+ "\")","ILBO0010",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
		}
        /// <summary>
        /// Makes no change to the node or the context table.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
           try
            {
	        
            }
            catch (Exception generalException)
            {
                 FillMessageObject("wcmntwchieradl : UpdateScreenData(sTabName = \"" + sTabName+ "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml+ "\")","ILBO0010",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }		
        /// <summary>
        /// ex is left as received, and the message again needs a non-null nodeScreenInfo.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
           try
            {
	        
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : UpdateScreenData(sTabName = \"" + sTabName+ "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml+ "\")","ILBO0010",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// The PreProcess1 hooks return true and record under ILBO0011.
        /// </summary>
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
		    try
            {
		    
		    return true;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : PreProcess1()","ILBO0011",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
		/// <summary>
		/// Returns true, with htContextItems unchanged.
		/// </summary>
		public bool PreProcess1_End(ref Hashtable htContextItems)
        {
		    try
            {
		    
		    return true;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : PreProcess1()","ILBO0011",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }	
        /// <summary>
        /// Returns true and leaves ex untouched.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
		    try
            {
		    
		    return true;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : PreProcess1()","ILBO0011",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }

        /// <summary>
        /// The PreProcess2 hooks return true with htContextItems unchanged.
        /// </summary>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
		    try
            {
		    
		    return true;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : PreProcess2()","ILBO0012",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
		
		/// <summary>
		/// Returns true, with htContextItems as received.
		/// </summary>
		public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
		    try
            {
		    
		    return true;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : PreProcess1()","ILBO0011",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
		
		/// <summary>
		/// Returns true and makes no change to the context table.
		/// </summary>
		public bool PreProcess2_End(ref Hashtable htContextItems)
        {
		    try
            {
		    
		    return true;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : PreProcess2()","ILBO0012",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }	
        /// <summary>
        /// Returns true and leaves ex as it arrived.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
		    try
            {
		    
		    return true;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : PreProcess2()","ILBO0012",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }

        /// <summary>
        /// The PreProcess3 hooks return true and leave htContextItems as received.
        /// </summary>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
		    try
            {
		    
		    return true;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : PreProcess3()","ILBO0013",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
		
		/// <summary>
		/// Returns true, with the context table unchanged.
		/// </summary>
		public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
		    try
            {
		    
		    return true;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : PreProcess1()","ILBO0011",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
		
		/// <summary>
		/// Returns true and changes nothing.
		/// </summary>
		public bool PreProcess3_End(ref Hashtable htContextItems)
        {
		    try
            {
		    
		    return true;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : PreProcess3()","ILBO0013",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }	
        /// <summary>
        /// Returns true and does not replace ex.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
		    try
            {
		    
		    return true;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : PreProcess3()","ILBO0013",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Returns null for any context name, unlike the GetContextValue member, which returns
        /// true.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
		try
			{
		    
		    return null;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : GetContextValue(sContextName = \"" + sContextName+ "\")","ILBO0014",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Returns null, like the Start hook.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
		try
			{
		    
		    return null;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : GetContextValue(sContextName = \"" + sContextName+ "\")","ILBO0014",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Returns null and leaves ex untouched.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
		try
			{
		    
		    return null;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : GetContextValue(sContextName = \"" + sContextName+ "\")","ILBO0014",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// sContextValue is by ref and is neither stored nor reassigned.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
           try
            {
	        
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : SetContextValue(sContextName = \"" + sContextName+ "\", sContextValue = " + sContextValue+ ")","ILBO0015",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Leaves sContextName and sContextValue as received.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
           try
            {
	        
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : SetContextValue(sContextName = \"" + sContextName+ "\", sContextValue = " + sContextValue+ ")","ILBO0015",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Neither the value nor ex is changed.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems,ref Exception ex)
        {
           try
            {
	        
            }
            catch (Exception generalException)
            {
                 FillMessageObject("wcmntwchieradl : SetContextValue(sContextName = \"" + sContextName+ "\", sContextValue = " + sContextValue+ ")","ILBO0015",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
		
		/// <summary>
		/// The GetScreenData hooks leave nodeScreenInfo as received and record under ILBO0016.
		/// </summary>
		public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
           try
            {
	        
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : GetScreenData(sTabName = \"" + sTabName+ "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml+ "\")","ILBO0016",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
		
		/// <summary>
		/// Adds nothing to nodeScreenInfo.
		/// </summary>
		public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
           try
            {
	        
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : GetScreenData(sTabName = \"" + sTabName+ "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml+ "\")","ILBO0016",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
		
		/// <summary>
		/// Leaves ex and the node unchanged.
		/// </summary>
		public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
           try
            {
	        
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : GetScreenData(sTabName = \"" + sTabName+ "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml+ "\")","ILBO0016",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
		
        /// <summary>
        /// Unlike most hooks, the GetTaskData hooks take no htContextItems, so they see only the
        /// tab, task name and node.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
           try
            {
	        
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : GetTaskData(sTabName = \"" + sTabName+ "\", sTaskName = \"" + sTaskName+ "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml+ "\" )","ILBO0017",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Leaves the tab, task and node as received.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
           try
            {
	        
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : GetTaskData(sTabName = \"" + sTabName+ "\", sTaskName = \"" + sTaskName+ "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml+ "\" )","ILBO0017",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Leaves ex untouched, and the message needs a non-null node.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
           try
            {
	        
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : GetTaskData(sTabName = \"" + sTabName+ "\", sTaskName = \"" + sTaskName+ "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml+ "\" )","ILBO0017",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
		
		/// <summary>
		/// The GetDisplayURL hooks take only the tab name and return an empty string for any tab.
		/// </summary>
		public string GetDisplayURL_Start(ref string sTabName)
        {
           try
            {
                 return "";
            }
            catch (Exception generalException)
            {
                 FillMessageObject("wcmntwchieradl : GetDisplayURL(sTabName = \"" + sTabName+ "\")","ILBO0018",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Returns an empty string, like the Start hook.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName)
        {
           try
            {
                 return "";
            }
            catch (Exception generalException)
            {
                 FillMessageObject("wcmntwchieradl : GetDisplayURL(sTabName = \"" + sTabName+ "\")","ILBO0018",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
        /// <summary>
        /// Returns an empty string on the error path as well.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
           try
            {
                return "";
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : GetDisplayURL(sTabName = \"" + sTabName+ "\")","ILBO0018",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
		
        /// <summary>
        /// Returns true for any service name. sServiceName is by ref and is not reassigned.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
		try
			{
		    return true;
            }
            catch (Exception generalException)
            {
                // ILBO0019 appears only in the ExecuteService hooks.
                FillMessageObject("wcmntwchieradl : ExecuteService(sServiceName = \"" + sServiceName+ "\")","ILBO0019",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
		 /// <summary>
		 /// Returns true with sServiceName unchanged.
		 /// </summary>
		 public bool ExecuteService_End(ref string sServiceName)
        {
		try
			{
		    return true;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : ExecuteService(sServiceName = \"" + sServiceName+ "\")","ILBO0019",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
		/// <summary>
		/// Returns true, and ex is left as received.
		/// </summary>
		public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
		try
			{
		    return true;
            }
            catch (Exception generalException)
            {
                FillMessageObject("wcmntwchieradl : ExecuteService(sServiceName = \"" + sServiceName+ "\")","ILBO0019",generalException.Message);
                throw new Exception(generalException.Message, generalException);
            }
        }
		#endregion IIlboCallout implementation
		#endregion END OF PRE-DEFINED METHODS OF IILBO WITH TRY/CATCH ---------------------------------------------------	

        /// <summary>
        /// Every catch block in the class except the constructor hooks calls this method before
        /// rethrowing or returning false.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage) {
            // The empty catch below swallows any failure while recording, such as a missing
            // session entry or a request-less thread. A logging failure therefore does not replace
            // the exception the caller is handling, but in that case the message is lost.
            try {
                // HttpContext.Current is null outside an ASP.NET request, and a missing
                // "SessionManager" entry yields null. An entry of another type makes the cast
                // throw. Each of these ends in the catch below with no message recorded.
                ISessionManager ISManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                // The arguments are passed in the order number, message, method text, an empty
                // string and "5". For a GetControl failure that is ILBO0004, the exception text,
                // then ep_ui_prf : GetControl(...).
                ISManager.GetMessageObject().AddMessage(sErrNumber, sErrMessage, sMethod,string.Empty , "5");  //Append the error message in message Object
            }
            catch (Exception) {
            }

        }
        #endregion END OF PRE-DEFINED METHODS OF IILBO ---------------------------------------------------


    }
}

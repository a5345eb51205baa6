using System;
using System.Text;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

namespace FSx400SAV
{
	/// <summary>
	/// all the general helper functions for the applet will go in here.
	/// </summary>
	public static class MethodHelper
	{
		private const string ComponentName = "MethodHelper";
		private static readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

		#region Methods

		//function is used to update the tag name in a private applet item when moving from raw to engineering
		// or from engineering to raw
		public static void UpdateSVDTag(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture, IAppletItemManager clsAppletItemManager)
		{
			// Update only when the state is not download
			if ((lStateInfo & (int)TSViewEventReason.EVENT_DOWNLOAD) == 0)
			{
				// Copies between the device tag and the private tag item with bSync false, so the
				// text is not chopped or upper-cased.
				CopyStringsBetweenAppletItems(dtgItems.GetItemByName(Constants.SVD_TAG).ItemHandle, dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, false, true, objCurrentCulture, clsAppletItemManager);
			}
		}

		//function is used to update the device tag from the private applet item when moving from raw to engineering or from engineering to raw
		public static void UpdateAppletItemTagName(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture, IAppletItemManager clsAppletItemManager)
		{
			// Skipped while the state carries the download reason bit, so a running download is
			// not overwritten by the copy.
			if ((lStateInfo & (int)TSViewEventReason.EVENT_DOWNLOAD) == 0)
			{
				// Same pair of items in the opposite order, with bSync and bTag true, so the
				// copied tag is limited to 8 characters and upper-cased.
				CopyStringsBetweenAppletItems(dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, dtgItems.GetItemByName(Constants.SVD_TAG).ItemHandle, true, true, objCurrentCulture, clsAppletItemManager);
			}

		}

		// function is used to update the device descriptor from the private applet item when moving from raw to engineering
		// or from engineering to raw
		public static void UpdateAppletItemDescriptor(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture, IAppletItemManager clsAppletItemManager)
		{
			if ((lStateInfo & (int)TSViewEventReason.EVENT_DOWNLOAD) == 0)
			{
				// bTag is false here, so the descriptor is limited to 16 characters and
				// upper-cased.
				CopyStringsBetweenAppletItems(dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, dtgItems.GetItemByName(Constants.SVD_DESCRIPTOR).ItemHandle, true, false, objCurrentCulture, clsAppletItemManager);
			}

		}

		//function is used to update the descriptor in a private applet item when moving from raw to engineering or from engineering to raw
		public static void UpdateDescriptor(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture, IAppletItemManager clsAppletItemManager)
		{
			if ((lStateInfo & (int)TSViewEventReason.EVENT_DOWNLOAD) == 0)
			{
				// Copies the descriptor unchanged (no chop) in the opposite direction to
				// UpdateAppletItemDescriptor.
				CopyStringsBetweenAppletItems(dtgItems.GetItemByName(Constants.SVD_DESCRIPTOR).ItemHandle, dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, false, false, objCurrentCulture, clsAppletItemManager);
			}
		}

		//function is used to copy the contents of one DTG applet item to another (non-iFace)
		private static void CopyStringsBetweenAppletItems(int iFrom, int iTo, bool bSync, bool bTag, CultureInfo objCurrentCulture, IAppletItemManager objAppletItemManager)
		{
			try
			{
				string strTemp = string.Empty;
				string strBase = string.Empty;
				string strCmp = string.Empty;
				// strTemp is reused for both reads. strCmp and strBase start empty, so a failed or
				// empty read compares as "" instead of null.
				objAppletItemManager.fncGetAsString(iTo, ref strTemp, false);

				if (!string.IsNullOrEmpty(strTemp))
				{
					strCmp = StripASCIIZeros(strTemp);
				}
				objAppletItemManager.fncGetAsString(iFrom, ref strTemp, false);

				if (!string.IsNullOrEmpty(strTemp))
				{
					strBase = StripASCIIZeros(strTemp);
				}
				// Nothing is written when both values match after trimming, which avoids redundant
				// puts on every state change.
				if (strBase.Trim() != strCmp.Trim())
				{
					if (bSync)
					{
						// chop the string as appropriate for tag or description
						strBase = ChopString(strBase, bTag, objCurrentCulture);
					}

					//Store received descriptor into private applet item
					GeneralCodes eResult = objAppletItemManager.fncPutValueAsString(iTo, strBase);

					_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "In CopyStringsBetweenAppletItems: " + eResult);
				}
			}
			catch (NullReferenceException e)
			{
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Exception in CopyStringsBetweenAppletItems: " + e.Message);
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Exception Trace: " + e.StackTrace);
			}
			catch (IndexOutOfRangeException e)
			{
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Exception in CopyStringsBetweenAppletItems: " + e.Message);
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Exception Trace: " + e.StackTrace);
			}
		}

		//strips the strData of zeros, but not to loose the values in the unlying objects
		//function used to strip off the zeros in the applet item returned in the string.
		//Note: it simply puts all the characters into a string
		//without the zeros - it's simple and it works
		private static string StripASCIIZeros(string strData)
		{
			try
			{
				string strCopy = string.Empty;
				StringBuilder strCopyBuilder = new StringBuilder(strCopy);
				if (!string.IsNullOrEmpty(strData))
				{
					char[] cArray = strData.ToCharArray();
					// Encoding.ASCII turns each UTF-16 char into exactly one byte, so byteArray
					// and cArray share indices. Only U+0000 becomes 0; other non-ASCII chars
					// become '?' and are kept as the original char from cArray.
					byte[] byteArray = Encoding.ASCII.GetBytes(strData);
					for (int iCount = 0; iCount < cArray.Length; iCount++)
					{
						// The string "TAG1\0\0\0\0" becomes "TAG1", with NUL padding dropped
						// anywhere in the string, not just at the end.
						if (byteArray[iCount] != 0)
							strCopyBuilder.Append(cArray[iCount]);
					}
					strCopy = strCopyBuilder.ToString();//convert the result from a string builder to a normal string
					//trim any white space
					strCopy = strCopy.TrimStart().TrimEnd();
				}
				// Null or empty input returns string.Empty rather than null.
				return strCopy;
			}
			catch (NullReferenceException e)
			{
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Exception in StripZeros: " + e.Message);
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Exception Trace: " + e.StackTrace);
				return "";
			}
			catch (IndexOutOfRangeException ex)
			{
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Exception in StripZeros: " + ex.Message);
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Exception Trace: " + ex.StackTrace);
				return "";
			}
		}  

		//Chop the size of the string appropriately for a tag or descriptor
		private static string ChopString(string strBase, bool bTag, CultureInfo objCurrentCulture)
		{
			if (bTag)
			{
				try
				{
					// Tags are cut to the first 8 characters and upper-cased, so "flowmeter1"
					// becomes "FLOWMETE". Substring throws when the string is shorter than 8, and
					// the catch below then upper-cases the whole string unchanged in length.
					strBase = strBase.Substring(0, 8).ToUpper(objCurrentCulture);
				}
				catch (ArgumentOutOfRangeException)
				{
					strBase = strBase.ToUpper(objCurrentCulture);
				}
			}
			else
			{
				try
				{
					// Descriptors follow the same rule with a limit of 16 characters. A
					// 20-character text keeps its first 16, and anything shorter is only
					// upper-cased.
					strBase = strBase.Substring(0, 16).ToUpper(objCurrentCulture);
				}
				catch (ArgumentOutOfRangeException)
				{
					strBase = strBase.ToUpper(objCurrentCulture);
				}
			}
			return strBase;
		}

		//It checks for range on the values assigned to it by the RangeAndAccessCheck() method
		//checks validity of single data in data access method.
		//If validity fails then will have to create a reasonmvalue at the place
		//where this method is called
		public static bool SingleDataAccessCheckValidity(DTGSVItems dtgItems, string strSVDObjectName, int intCount, ref StatusInformation[] statusInfo)
		{
			bool bValid = true;

			DTGSVItem svItem = dtgItems.GetItemByName(strSVDObjectName);
			// An unknown object name is not reported and counts as valid.
			if (svItem != null)
			{
				object objValue = dtgItems.GetItemCurrentValue(svItem);
				// Validity is tested by writing the item's current value back through
				// PutItemValue; any result other than Ok counts as invalid.
				GeneralCodes actionOutcome = dtgItems.PutItemValue(strSVDObjectName, objValue);
				if (actionOutcome != GeneralCodes.Ok)
				{
					bValid = false;
					// statusInfo must hold an element at intCount, because the entry is filled in
					// only when the check fails.
					statusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
					statusInfo[intCount].name = strSVDObjectName;
					statusInfo[intCount].index = intCount;
				}
			}
			return bValid;
		}

		//function is used to compare the array data in the operationmode method
		public static bool CompareArrayData(int[] arrBase, int[] arrCmp)
		{
			// Returns true only when both arrays are present with equal length and equal elements;
			// two null arrays give false.
			if (arrBase == null && arrCmp == null)
			{
				//both values are null - no need for any changes
				return false;
			}
			else if (arrBase == null || arrCmp == null || arrCmp.Length != arrBase.Length)
			{
				//one is missing or lengths dont match so definetly diff
				return false;
			}
			else
			{
				for (int iCount = 0; iCount < arrCmp.Length; iCount++)
				{
					if (arrBase != null && arrCmp[iCount] != arrBase[iCount])
					{
						return false;
					}
				}
				return true;
			}
		}

		//function is used to Register Menus
		public static void RegisterMenus(DTGMenuManager objMenuManager, DTGSVItems dtgItems)
		{
			_objDebugger.DTGDebugMessage("start RegisterMenus alwaysview", Severity.Debug, "!");
			// The order of AddMenu calls is the order in which the menus are handed to the menu
			// manager.
			objMenuManager.AddMenu("Connect", MenuType.Tool);
			objMenuManager.AddMenu("Disconnect", MenuType.None);
			objMenuManager.AddMenu("Identification", MenuType.MainOperation);
			objMenuManager.AddMenu("MainOperation", MenuType.MainOperation);
			objMenuManager.AddMenu("About", MenuType.MainOperation);
			objMenuManager.AddMenu("LoadFromDataBase", MenuType.MainOperation);
			objMenuManager.AddMenu("SaveToDataBase", MenuType.MainOperation);
			objMenuManager.AddMenu("Print", MenuType.MainOperation);
			objMenuManager.AddMenu("Parameterize", MenuType.MainOperation);
			objMenuManager.AddMenu("Calibration", MenuType.None);
			objMenuManager.AddMenu("Resets", MenuType.None);
			objMenuManager.AddMenu("Functional Blocks", MenuType.MainOperation);
			objMenuManager.AddMenu("ConfigureModules", MenuType.Tool);
			objMenuManager.AddMenu("MenuSetSlaveAddr", MenuType.None);
			objMenuManager.AddMenu("LoadFromDevice", MenuType.None);
			objMenuManager.AddMenu("SaveToDevice", MenuType.None);
			objMenuManager.AddMenu("EasySetUp", MenuType.None);
			objMenuManager.AddMenu("Diagnostics", MenuType.None);
			objMenuManager.AddMenu("Operate", MenuType.None);
			objMenuManager.AddMenu("Simulation", MenuType.None);

			// The same handle variable is reused for both registrations and overwritten by each
			// call.
			int menuStateHdl = 0;
			GeneralCodes result = dtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&DeviceSetupEasySetup", false, dtgItems.ViewHandle, ref menuStateHdl, 0, 0);
			// The easy-setup menu states are set to hidden only when the registration succeeded;
			// otherwise they are left as they were.
			if (result == GeneralCodes.Ok)
				dtgItems.AppletItemManager.fncPutUIntValue(menuStateHdl, Convert.ToDouble(MenuStateType.bit_Hidden, System.Globalization.CultureInfo.InvariantCulture));

			result = dtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&IOSettingsEasySetup", false, dtgItems.ViewHandle, ref menuStateHdl, 0, 0);
			if (result == GeneralCodes.Ok)
				dtgItems.AppletItemManager.fncPutUIntValue(menuStateHdl, Convert.ToDouble(MenuStateType.bit_Hidden, System.Globalization.CultureInfo.InvariantCulture));

			_objDebugger.DTGDebugMessage("RegisterMenus alwaysview end", Severity.Creation, "");
		}

		//function is used to Register Private Applet items
		public static bool RegisterPrivAppletItem(DTGSVItems dtgItems)
		{
			_objDebugger.DTGDebugMessage("start RegisterPRIV_AppletItem alwaysview", Severity.Debug, "!");
			// Only some registrations clear bRetVal. Failures for MenuStateConnect,
			// CommunicationActive, PRINT_FILE and the PA module items are logged but still let the
			// method return true.
			bool bRetVal = true;
			//dtgItems is used to register items ,rather than do it manually
			if (dtgItems.Register(DataTypeId.UInt32, "&&private&&Connect", false, DTGSVItemType.Private) == null)
			{
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Failed to Register private applet item connect");
				bRetVal = false;
			}

			if (dtgItems.Register(DataTypeId.UInt32, "&&private&&OperationState", false, DTGSVItemType.Private) == null)
			{
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Failed to Register private applet item Operation State");
				bRetVal = false;
			}

			if (dtgItems.Register(DataTypeId.UInt32, "&&Menu_State&&Connect", false, DTGSVItemType.Private) == null)
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Failed to Register private applet item MenuStateConnect");

			if (dtgItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.Private) == null)
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Failed to Register &&private&&CommunicationActive");

			if (dtgItems.Register(DataTypeId.String, "&&private&&PRINT_FILE", false, DTGSVItemType.Private) == null)
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Failed to Register private applet item PrintFile");

			if (dtgItems.Register(DataTypeId.UInt32, "&&private&&CountryCode", false, DTGSVItemType.Private) == null)
			{
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Failed to Register private applet item country code");
				bRetVal = false;
			}

			if (dtgItems.Register(DataTypeId.String,
				"&&private&&PAModulesDefault", false, DTGSVItemType.Private) == null)
				DebugTrace.LogError(ComponentName, "Failed to Register private applet item PAModulesDefault");

			if (dtgItems.Register(DataTypeId.Boolean,
				"&&private&&PAModulesAreMutuallyExclusive", false, DTGSVItemType.Private) == null)
				DebugTrace.LogError(ComponentName, "Failed to Register private applet item PRIV_APPLETITEM_PA_MODULES_ARE_MUTUALLY_EXCLUSIVE");

			if (dtgItems.Register(DataTypeId.UInt32, "&&private&&UserLevel", false, DTGSVItemType.Private) == null)
			{
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Failed to Register private applet item PRIV_APPLETITEM_USERLEVEL");
				bRetVal = false;
			}

			if (dtgItems.Register(DataTypeId.String, "&&private_PM&&TagName", false,
				DTGSVItemType.Private) == null)
			{
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Failed to Register Tag name for Frame");
				bRetVal = false;
			}

			//Device unit codes
			if (dtgItems.Register(DataTypeId.UInt32, "Coordinator_temperature_UnitCode", false, DTGSVItemType.Private) == null)
			{
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Failed to Register Coordinator_temperature_UnitCode");
				bRetVal = false;
			}
			if (dtgItems.Register(DataTypeId.UInt32, "Mapper_dvDensityUnitCode", false, DTGSVItemType.Private) == null)
			{
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Failed to Register Mapper_dvDensityUnitCode");
				bRetVal = false;
			}
			if (dtgItems.Register(DataTypeId.UInt32, "Mapper_dvPressureUnitCode", false, DTGSVItemType.Private) == null)
			{
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Failed to Register Mapper_dvPressureUnitCode");
				bRetVal = false;
			}
			if (dtgItems.Register(DataTypeId.UInt32, "MVMeasurement_QpUnitCode", false, DTGSVItemType.Private) == null)
			{
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Failed to Register MVMeasurement_QpUnitCode");
				bRetVal = false;
			}
			if (dtgItems.Register(DataTypeId.UInt32, "Totalizer_totEnergyUnit", false, DTGSVItemType.Private) == null)
			{
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Failed to Register Totalizer_totEnergyUnit");
				bRetVal = false;
			}
			if (dtgItems.Register(DataTypeId.UInt32, "Totalizer_totQmUnit", false, DTGSVItemType.Private) == null)
			{
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Failed to Register Totalizer_totQmUnit");
				bRetVal = false;
			}
			if (dtgItems.Register(DataTypeId.UInt32, "MVMeasurement_QmUnitCode", false, DTGSVItemType.Private) == null)
			{
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Failed to Register MVMeasurement_QmUnitCode");
				bRetVal = false;
			}
			if (dtgItems.Register(DataTypeId.UInt32, "SVMeasurement_QvUnitCode", false, DTGSVItemType.Private) == null)
			{
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Failed to Register SVMeasurement_QvUnitCode");
				bRetVal = false;
			}
			if (dtgItems.Register(DataTypeId.UInt32, "MVMeasurement_QnUnitCode", false, DTGSVItemType.Private) == null)
			{
				_objDebugger.DTGDebugMessage(ComponentName, Severity.Debug, "Failed to Register MVMeasurement_QnUnitCode");
				bRetVal = false;
			}

			_objDebugger.DTGDebugMessage("END RegisterPRIV_AppletItem alwaysview", Severity.Debug, "!");
			return bRetVal;
		}

		// function is used to set the user menus in relation to the connection state
		public static void SetConnectionStateMenus(DTGMenuManager objMenuManager, DTGSVItems dtgItems, CultureInfo objCurrentCulture)
		{
			// The connect item is converted to Int16 using the current culture's number format
			// before being cast to ConnectState. A value that cannot be converted throws here, and
			// EnableDisableMenus is not reached.
			ConnectState conState = (ConnectState)Convert.ToInt16(dtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCulture.NumberFormat);
			objMenuManager.EnableDisableMenus(conState);

		}
		#endregion
	}
}

/*
 * Stores and reads configuration as named string values in the current AppDomain's data slots, so
 * code running in the same AppDomain sees the same settings. SetValue and GetValue wrap
 * AppDomain.SetData and GetData, ignore failures and fall back to a caller-supplied default when a
 * key is absent. The named getters and setters are thin wrappers over fixed keys. InitAppDomain
 * writes the language, help link, product and sub-product values that ApplicationData later reads.
 * The Is... checks classify the sub-product value to choose a folder layout.
 */
using System;
using MisaTor.ProgressBar;
using MisaTor.Utilities.WebUtils;
using Ac.Products;

namespace MisaTor.Utilities.AppDomainUtils
{
	public class ConfigAppDomain
	{
		/// <summary>
		/// Public static and not readonly, so reassigning one of these changes the key used by
		/// every later call that reads or writes it.
		/// </summary>
		public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
		public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
		public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";
		public static string GetComponentLibaryPathToMetricOrImperial()
		{
			return GetValue("PelreLiaRevitBidExtentionsF37.LibraryPathFull", "");
		}

		public static void SetComponentLibaryPath(string path)
		{
			try
			{
				SetValue("PelreLiaRevitBidExtentionsF37.LibraryPath", path);
			}
			catch
			{

			}
		}

		public static string GetComponentLibaryPath()
		{
			return GetValue("PelreLiaRevitBidExtentionsF37.LibraryPath", "");
		}

		public static void SetComponentLibaryPathDomain(string path)
		{
			try
			{
				SetValue("MisaTor.Domain.LibraryPath", path);
			}
			catch
			{
			}
		}

		public static string GetComponentLibaryPathDomain()
		{
			try
			{
				return GetValue("MisaTor.Domain.LibraryPath", "");
			}
			catch
			{

			}

			return "";
		}

		public static string GetComponentDataFolderPathDomain()
		{
			try
			{
				return GetValue("Ac.Domain.DataFolderPath", "");
			}
			catch
			{

			}

			return "";
		}
		/// <summary>
		/// Failures are ignored, so a caller cannot tell whether the value was stored; storing null
		/// makes later GetValue calls return their default.
		/// </summary>
		public static void SetValue(string code, string value)
		{
			try
			{
				AppDomain.CurrentDomain.SetData(code, value);
			}
			catch
			{

			}
		}

		/// <summary>
		/// A stored non-null object comes back through ToString; an absent key, a stored null or
		/// any failure returns defaulValue.
		/// </summary>
		public static string GetValue(string code, string defaulValue)
		{
			try
			{
				var returnObject = AppDomain.CurrentDomain.GetData(code);
				if (returnObject != null)
				{
					return returnObject.ToString();
				}

				return defaulValue;
			}
			catch
			{

			}

			return defaulValue;
		}

		/// <summary>
		/// Exact, case-sensitive comparison; either the sub-product key or the CLT sub-product key
		/// holding DOCUMENTATION counts.
		/// </summary>
		public static bool IsSmartDocumentation()
		{
			if (GetValue("ApplicationData_SubProductF37", "") == "DOCUMENTATION")
			{
				return true;
			}
			if (GetValue("ApplicationData_SubProductF37CLT", "") == "DOCUMENTATION")
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// True only when the sub-product value is exactly CLT or OAK.
		/// </summary>
		public static bool IsWoodFramingClt()
		{
			if (GetValue("ApplicationData_SubProductF37", "") == "CLT" || GetValue("ApplicationData_SubProductF37", "") == "OAK")
			{
				return true;
			}

			return false;
		}
		public static bool IsWoodFramingCltOrSmartDocumentation()
		{

			if (IsWoodFramingClt())
			{
				return true;
			}

			if (IsSmartDocumentation())
			{
				return true;
			}

			return false;
		}
		/// <summary>
		/// Also hides the progress cancel button and clears the active function. Failures are
		/// ignored, so a failure partway leaves the values already written in place.
		/// </summary>
		public static void InitAppDomain(string LocalizationLanguage,
			string ApplicationData_ProductF37,
			string ApplicationData_SubProductF37,
			string HelpURL)
		{
			try
			{
				SetValue("PelreLiaRevitBidExtentionsF37.LocalizationLanguage", LocalizationLanguage);
				SetValue("PelreLiaRevitBidExtentionsF37.HelpURL", HelpURL);
				SetValue("ApplicationData_ProductF37", ApplicationData_ProductF37);
				SetValue("ApplicationData_SubProductF37", ApplicationData_SubProductF37);
				MisaTor.ProgressBar.Progress.HideCancelButton();
				SetValue("PelreLiaRevitBidExtentionsF37.ActiveFunction", "");
			}
			catch (Exception ex)
			{

			}
		}

		public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductF37, string ApplicationData_SubProductF37, string HelpURL, string ComponentDisplayName)
		{
			InitAppDomain(LocalizationLanguage, ApplicationData_ProductF37, ApplicationData_SubProductF37, HelpURL);

			SetComponentDisplayName(ComponentDisplayName);
		}

		public static void SetComponentDisplayName(string ComponentDisplayName)
		{
			SetValue("PelreLiaRevitBidExtentionsF37.ComponentDisplayName", ComponentDisplayName);
		}

		public static void SetComponentName(string componentName)
		{
			SetValue("PelreLiaRevitBidExtentionsF37.ComponentName", componentName);
		}

		public static string GetComponentDisplayName()
		{
			return GetValue("PelreLiaRevitBidExtentionsF37.ComponentDisplayName", "");
		}

		public static void SetActiveFunction(string value)
		{
			SetValue("PelreLiaRevitBidExtentionsF37.ActiveFunction", value);
		}
		public static string GetActiveFunction()
		{
			return GetValue("PelreLiaRevitBidExtentionsF37.ActiveFunction", "");
		}

		public static string GetComponentName()
		{
			return GetValue("PelreLiaRevitBidExtentionsF37.ComponentName", "tools4revit");
		}

		public static void SetDisplayVersion(string displayVersion)
		{
			SetValue("PelreLiaRevitBidExtentionsF37.DisplayVersion", displayVersion);
		}

		public static string GetDisplayVersion()
		{
			return GetValue("PelreLiaRevitBidExtentionsF37.DisplayVersion", "");
		}

		public static void SetComponentProgramDataForlder(string programDataForlder)
		{
			SetValue("PelreLiaRevitBidExtentionsF37.ProgramDataForlder", programDataForlder);
		}

		public static string GetComponentProgramDataForlder()
		{
			return GetValue("PelreLiaRevitBidExtentionsF37.ProgramDataForlder", "");
		}

		public static void ShowHelp()
		{
			try
			{
				var url = GetHelpUrl();
				if (url != null)
				{
					HttpLinkLauncher.OpenLink(url);
				}
			}
			catch (Exception ex)
			{

			}

		}

		public static string GetHelpUrl(string defaultValue = "")
		{
			return GetValue("PelreLiaRevitBidExtentionsF37.HelpURL", defaultValue);
		}

		public static void SetComponentLibraryUnitType(string unitType)
		{
			try
			{
				SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
			}
			catch
			{

			}
		}

		public static string GetComponentLibraryUnitType()
		{
			try
			{
				return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
			}
			catch
			{

			}

			return "";
		}

		/// <summary>
		/// Finds the parameter whose Key is AppGuid and reads the app-domain value stored under its
		/// Value followed by HelpUrl; e.g. Value X gives the key XHelpUrl. A missing parameter, a
		/// blank value or result, or any exception returns an empty string.
		/// </summary>
		public static string GetHelpAdress(Component component)
		{
			try
			{
				var curParameter = component.Parameters.Find(x => x.Key == "AppGuid");
				if (curParameter != null)
				{
					if (!string.IsNullOrWhiteSpace(curParameter.Value))
					{
						var determineHelpAdress = GetValue(curParameter.Value + "HelpUrl", "");
						if (!string.IsNullOrWhiteSpace(determineHelpAdress))
						{
							return determineHelpAdress;
						}
					}
				}
			}
			catch
			{

			}


			return string.Empty;
		}

		/// <summary>
		/// A null or blank argument is stored as "en".
		/// </summary>
		public static void SetDesiredLanguage(string twoLetterIsoLanguage)
		{
			if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
			{
				twoLetterIsoLanguage = "en";
			}
			SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
		}

		public static string GetDesiredLanguage(string defaultValue = "en")
		{
			return GetValue(DesiredLanguageDomainKey, defaultValue);
		}

		public static string GetDockVendorDomainValue(string defaultValue)
		{
			return GetValue(SmartDockVendorDomainKey, defaultValue);
		}

		public static string GetPanelNameBySmartDock()
		{
			return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
		}
	}
}

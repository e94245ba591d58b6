/*
 * Resolves per-user file and folder paths under the roaming application data folder and reads,
 * writes, renames and deletes XML files there through Serializer. Most paths are built from the
 * AppData root, a product folder and often a sub-product folder. Each folder name is read from
 * app-domain values set through ConfigAppDomain, with resource strings as the fallback. The
 * file-name methods create missing folders and then apply a FileExistsAction to an existing
 * target. Serialization, deletion and renaming resolve their paths through GetFileName, so the
 * configured values must be in place beforehand or the resource defaults are used. Revit helpers
 * edit the library path dictionary by display name.
 */
using System;
using MisaTor.Utilities.FileUtils;
using MisaTor.Utilities.SerializationUtils;
using Autodesk.Revit.UI;
using System.IO;


namespace MisaTor.Utilities.AppDomainUtils
{
	/// <summary>
	/// Static helpers with no state of their own; every call re-reads the configured folder names,
	/// so a value changed through ConfigAppDomain takes effect on the next call.
	/// </summary>
	public class ApplicationData
	{
		/// <summary>
		/// Decides what the file-name methods do when the target file already exists. None returns
		/// the existing path untouched, and Delete removes the file and returns the same path.
		/// DeleteOrAddIndex tries the delete and picks an indexed name only when the delete throws.
		/// AddIndex keeps the file and picks an indexed name. Indexed names append 1, 2 and so on
		/// before the extension until a free one is found, e.g. report.xml, then report1.xml, then
		/// report2.xml.
		/// </summary>
		public enum FileExistsAction
		{
			None,
			Delete,
			DeleteOrAddIndex,
			AddIndex
		}

		/// <summary>
		/// Maps the flag to Delete or None; with None an existing file's path is handed back as is,
		/// which the read helpers rely on.
		/// </summary>
		public static string GetFileName(string FileName, bool DeleteIfExist)
		{
			return GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
		}

		public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
		{
			return GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
		}

		/// <summary>
		/// Builds AppData\product\sub-product without creating anything. The sub-product name
		/// starts as the resource string, is replaced by the configured value and then by the _HACK
		/// key, each step applying only when its key holds a value.
		/// </summary>
		public static string GetApplicationDataAndToolFolder()
		{
			string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string ProductFolder = Properties.Resources.ApplicationData_ProductF37;
			string SubProductFolder = Properties.Resources.ApplicationData_SubProductF37;
			string ConfiguredProductFolder = ConfigAppDomain.GetValue("ApplicationData_ProductF37", ProductFolder);
			SubProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductF37", SubProductFolder);
			
			SubProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductF37_HACK", SubProductFolder);

			string localApplicationData = Path.Combine(ConfiguredProductFolder, SubProductFolder);
			return Path.Combine(specialFolder, localApplicationData);
		}
		/// <summary>
		/// Appends folderName to the AppData/product/sub-product path and creates it by default;
		/// with createIfNotExist false the path is returned even when it is missing.
		/// </summary>
		public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
		{
			string pathInAppData = ApplicationData.GetApplicationDataAndToolFolder();
			pathInAppData = Path.Combine(pathInAppData, folderName);
			if (createIfNotExist && !InputOutputUtilities.DirectoryExists(pathInAppData))
				InputOutputUtilities.CreateDirectory(pathInAppData);
			return pathInAppData;
		}

		/// <summary>
		/// Unlike the parameterless overload, toolName takes the place of the sub-product folder,
		/// and the folder is created only on request.
		/// </summary>
		public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
		{
			string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string ProductFolder = Properties.Resources.ApplicationData_ProductF37;
			string ConfiguredProductFolder = ConfigAppDomain.GetValue("ApplicationData_ProductF37", ProductFolder);
			string SubProductFolder = toolName;
			string localApplicationData = Path.Combine(ConfiguredProductFolder, SubProductFolder);

			string result =  Path.Combine(specialFolder, localApplicationData);

			if (createIfNotExist && !InputOutputUtilities.DirectoryExists(result))
				InputOutputUtilities.CreateDirectory(result);

			return result;
		}

		/// <summary>
		/// Uses the given names as they are, with no app-domain lookup and no folder creation.
		/// </summary>
		public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
		{
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), t4rName,
				toolWithVersionName);
		}

		/// <summary>
		/// Returns AppData plus the configured product folder, one level above the sub-product
		/// folders.
		/// </summary>
		public static string GetApplicationData()
		{
			string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string ProductFolder = Properties.Resources.ApplicationData_ProductF37;
			string ConfiguredProductFolder = ConfigAppDomain.GetValue("ApplicationData_ProductF37", ProductFolder);
			return Path.Combine(specialFolder, ConfiguredProductFolder);
		}

		/// <summary>
		/// Central resolver for the serialization, delete and rename helpers. FileName is cleaned
		/// by StringUtils.PrepareFileName and may contain subfolders, which end up below the
		/// sub-product folder.
		/// </summary>
		public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
		{
			FileName = StringUtils.PrepareFileName(FileName);
			string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string ProductFolder = Properties.Resources.ApplicationData_ProductF37;
			string SubProductFolder = Properties.Resources.ApplicationData_SubProductF37;

			string ConfiguredProductFolder = ConfigAppDomain.GetValue("ApplicationData_ProductF37", ProductFolder);
			string ConfiguredSubProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductF37", SubProductFolder);
			// For the CLT, OAK and DOCUMENTATION sub-products the StaticFolder key is read
			// instead, and its fallback is the resource sub-product name, not the configured one;
			// the _HACK key then overrides either choice when set.
			if(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
			{
				ConfiguredSubProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductF37StaticFolder", SubProductFolder);
			}


			ConfiguredSubProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductF37_HACK", ConfiguredSubProductFolder);

			string localApplicationData = Path.Combine(ConfiguredProductFolder, ConfiguredSubProductFolder);
			localApplicationData = Path.Combine(localApplicationData, FileName);

			// Splitting off the file name lets the loop below create every folder level. For
			// example, product P, sub-product S and FileName sub\a.xml give directory P\S\sub and
			// file a.xml under the AppData root.
			string fileWithoutPath = Path.GetFileName(localApplicationData);
			localApplicationData = Path.GetDirectoryName(localApplicationData);
			string folder = Path.Combine(specialFolder, localApplicationData);

			if (!Directory.Exists(folder))
			{
				// Levels are combined one by one onto the AppData root and any missing one is
				// created, so the returned folder exists whenever this step completes.
				string[] parts = localApplicationData.Split('\\');
				string folderSum = specialFolder;
				foreach (string folderName in parts)
				{
					folderSum = Path.Combine(folderSum, folderName);
					if (!Directory.Exists(folderSum))
						Directory.CreateDirectory(folderSum);
				}
			}

			string localFileName = folder + @"\" + fileWithoutPath;

			if (File.Exists(localFileName))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.Delete:
						{
							InputOutputUtilities.DeleteFile(localFileName);
							break;
						}
					case FileExistsAction.DeleteOrAddIndex:
						{
							try
							{
								File.Delete(localFileName);
							}
							catch (Exception ex)
							{
								// The indexed name is built from the whole FileName, but
								// Path.GetFileNameWithoutExtension drops its subfolders and the
								// result is combined with folder, so the new file lands beside the
								// one that could not be deleted.
								int index = 1;
								do
								{
									string indexedName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() +
												   Path.GetExtension(FileName);
									localFileName = Path.Combine(folder, indexedName);
									index++;
								} while (File.Exists(localFileName));
							}

							break;
						}
					case FileExistsAction.AddIndex:
						{
							int index = 1;
							do
							{
								string indexedName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() +
											   Path.GetExtension(FileName);
								localFileName = Path.Combine(folder, indexedName);
								index++;
							} while (File.Exists(localFileName));

							break;
						}
				}
			}

			return localFileName;
		}

		/// <summary>
		/// Resolves under the local, non-roaming AppData folder. Only Delete is acted on here; any
		/// other FileExistsAction returns the existing path unchanged. FileName is used as given,
		/// without PrepareFileName.
		/// </summary>
		public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
		{
			string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
			string localApplicationData = Path.Combine(specialFolder, Folder);

			if (!Directory.Exists(localApplicationData))
			{
				// Folder is split on backslashes and each level is created below the local AppData
				// root.
				string[] parts = Folder.Split('\\');
				string folderSum = specialFolder;
				foreach (string t in parts)
				{
					folderSum = folderSum + @"\" + t;
					if (!Directory.Exists(folderSum))
						Directory.CreateDirectory(folderSum);
				}
			}

			string localFileName = Path.Combine(localApplicationData, FileName);

			if (File.Exists(localFileName))
			{
				if (fileExistsAction == FileExistsAction.Delete)
				{
					InputOutputUtilities.DeleteFile(localFileName);
				}
			}

			return localFileName;
		}

		/// <summary>
		/// Creates Folder when it does not exist.
		/// </summary>
		public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
		{
			string localApplicationData = Folder;

			if (!Directory.Exists(localApplicationData))
			{
				Directory.CreateDirectory(localApplicationData);
			}

			// Folder is used as given, absolute or relative to the working directory, and joined
			// with a backslash; existing-file handling matches GetFileName.
			string localFileName = localApplicationData + @"\" + FileName;

			if (File.Exists(localFileName))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.Delete:
						{
							InputOutputUtilities.DeleteFile(localFileName);
							break;
						}
					case FileExistsAction.DeleteOrAddIndex:
						{
							try
							{
								File.Delete(localFileName);
							}
							catch (Exception ex)
							{
								int index = 1;
								do
								{
									string indexedName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() +
												   Path.GetExtension(FileName);
									localFileName = Path.Combine(localApplicationData, indexedName);
									index++;
								} while (File.Exists(localFileName));
							}

							break;
						}
					case FileExistsAction.AddIndex:
						{
							int index = 1;
							do
							{
								string indexedName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() +
											   Path.GetExtension(FileName);
								localFileName = Path.Combine(localApplicationData, indexedName);
								index++;
							} while (File.Exists(localFileName));

							break;
						}
				}
			}

			return localFileName;
		}

		/// <summary>
		/// Returns only the configured product folder name, without the AppData root.
		/// </summary>
		public static string GetToolNameFolderName()
		{
			string ProductFolder = Properties.Resources.ApplicationData_ProductF37;
			return ConfigAppDomain.GetValue("ApplicationData_ProductF37", ProductFolder);
		}

		/// <summary>
		/// Creates each backslash-separated level of FolderName below Folder; the combined path is
		/// returned whether or not anything had to be created.
		/// </summary>
		public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
		{
			string localApplicationData = Path.Combine(Folder, FolderName);

			if (!Directory.Exists(localApplicationData))
			{
				string[] parts = FolderName.Split('\\');
				string folderSum = Folder;
				foreach (string t in parts)
				{
					folderSum = folderSum + @"\" + t;
					if (!Directory.Exists(folderSum))
						Directory.CreateDirectory(folderSum);
				}
			}

			return localApplicationData;
		}

		/// <summary>
		/// Places the file directly in the product folder, above the sub-product folders; unlike
		/// GetFileName, FileName is not passed through PrepareFileName.
		/// </summary>
		public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
		{
			string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string ProductFolder = Properties.Resources.ApplicationData_ProductF37;
			string ConfiguredProductFolder = ConfigAppDomain.GetValue("ApplicationData_ProductF37", ProductFolder);
			string folder = Path.Combine(specialFolder, ConfiguredProductFolder);

			if (!Directory.Exists(folder))
			{
				string[] parts = ConfiguredProductFolder.Split('\\');
				string folderSum = specialFolder;
				foreach (string folderName in parts)
				{
					folderSum = folderSum + @"\" + folderName;
					if (!Directory.Exists(folderSum))
						Directory.CreateDirectory(folderSum);
				}
			}

			string localFileName = folder + @"\" + FileName;

			if (File.Exists(localFileName))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.Delete:
						{
							InputOutputUtilities.DeleteFile(localFileName);
							break;
						}
					case FileExistsAction.DeleteOrAddIndex:
						{
							try
							{
								File.Delete(localFileName);
							}
							catch (Exception ex)
							{
								int index = 1;
								do
								{
									string indexedName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() +
												   Path.GetExtension(FileName);
									localFileName = Path.Combine(folder, indexedName);
									index++;
								} while (File.Exists(localFileName));
							}

							break;
						}
					case FileExistsAction.AddIndex:
						{
							int index = 1;
							do
							{
								string indexedName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() +
											   Path.GetExtension(FileName);
								localFileName = Path.Combine(folder, indexedName);
								index++;
							} while (File.Exists(localFileName));

							break;
						}
				}
			}

			return localFileName;
		}

		/// <summary>
		/// Resolves with DeleteIfExist true, so an existing file is deleted before Serializer
		/// writes the new one.
		/// </summary>
		public static void SerializeXml(object oSerializationObject, string sFileName)
		{
			string localFileName = GetFileName(sFileName, true);
			Serializer.SerializeXml(oSerializationObject, localFileName);
		}

		/// <summary>
		/// Builds the folder from explicit product and sub-product names, ignoring app-domain
		/// values. It creates the folder level by level and removes any existing file before
		/// writing.
		/// </summary>
		public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder,
			string subProductFolder)
		{
			string localApplicationData = Path.Combine(productFolder, subProductFolder);
			string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string applicationData = Path.Combine(specialFolder, localApplicationData);

			if (!Directory.Exists(applicationData))
			{
				string[] parts = localApplicationData.Split('\\');
				string folderSum = specialFolder;
				foreach (string folderName in parts)
				{
					folderSum = folderSum + @"\" + folderName;
					if (!Directory.Exists(folderSum))
						Directory.CreateDirectory(folderSum);
				}
			}

			string fullPath = GetFullPath(applicationData, sFileName, FileExistsAction.Delete);
			Serializer.SerializeXml(oSerializationObject, fullPath);
		}

		/// <summary>
		/// Resolving with DeleteIfExist true already deletes an existing file; the
		/// InputOutputUtilities call then targets the same path.
		/// </summary>
		public static void DeleteFile(string sFileName)
		{
			string fileName = GetFileName(sFileName, true);
			InputOutputUtilities.DeleteFile(fileName);
		}

		/// <summary>
		/// Resolving with DeleteIfExist false still creates the sub-product folders; a missing file
		/// yields null rather than an exception.
		/// </summary>
		public static object DeserializeXml(Type oSerializationClass, string sFileName)
		{
			var fileName = GetFileName(sFileName, false);

			if (File.Exists(fileName))
			{
				return Serializer.DeserializeXml(oSerializationClass, fileName, false, false);
			}
			return null;
		}

		/// <summary>
		/// Explicit-folder counterpart that neither creates folders nor deletes anything, and
		/// returns null when the file is missing.
		/// </summary>
		public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
		{
			string localApplicationData = Path.Combine(productFolder, subProductFolder);
			string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string applicationData = Path.Combine(specialFolder, localApplicationData);
			string fullPath = GetFullPath(applicationData, sFileName, FileExistsAction.None);
			if (File.Exists(fullPath))
			{
				return Serializer.DeserializeXml(oSerializationClass, fullPath, false, false);
			}
			return null;
		}

		public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
		{
			string localApplicationData = Path.Combine(productFolder, subProductFolder);
			string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string applicationData = Path.Combine(specialFolder, localApplicationData);
			return GetFullPath(applicationData, sFileName, FileExistsAction.None);
		}

		/// <summary>
		/// Joins folder and FileName with a backslash and applies fileExistsAction. Unlike the
		/// file-name methods it never creates folder, so callers that write must create it first.
		/// </summary>
		public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
		{
			string localFileName = folder + @"\" + FileName;

			if (File.Exists(localFileName))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.Delete:
						{
							InputOutputUtilities.DeleteFile(localFileName);
							break;
						}
					case FileExistsAction.DeleteOrAddIndex:
						{
							try
							{
								File.Delete(localFileName);
							}
							catch (Exception ex)
							{
								int index = 1;
								do
								{
									string indexedName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() +
												   Path.GetExtension(FileName);
									localFileName = Path.Combine(folder, indexedName);
									index++;
								} while (File.Exists(localFileName));
							}

							break;
						}
					case FileExistsAction.AddIndex:
						{
							int index = 1;
							do
							{
								string indexedName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() +
											   Path.GetExtension(FileName);
								localFileName = Path.Combine(folder, indexedName);
								index++;
							} while (File.Exists(localFileName));

							break;
						}
				}
			}

			return localFileName;
		}

		/// <summary>
		/// Probes write access by creating, writing and deleting test_Permissions.txt. It uses the
		/// resource folder names directly, ignoring configured overrides, and probes the AppData
		/// root instead when the product/sub-product folder is missing. Any exception, including
		/// one from the delete, returns false. FileMode.Create overwrites a file of that name
		/// already there.
		/// </summary>
		public static bool CheckWritePermissionsInApplicationDataFolder()
		{
			string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string PathEx = Path.Combine(Properties.Resources.ApplicationData_ProductF37, Properties.Resources.ApplicationData_SubProductF37);
			string folder = Path.Combine(specialFolder, PathEx);
			string localFileName = folder + @"\test_Permissions.txt";
			if (Directory.Exists(folder))
			{
				try
				{
					using (FileStream fs = new FileStream(localFileName, FileMode.Create))
					{
						using (TextWriter writer = new StreamWriter(fs))
						{
							writer.WriteLine("some text");
						}
					}
					File.Delete(localFileName);
				}
				catch (UnauthorizedAccessException e)
				{
					return false;
				}
				catch (Exception)
				{
					return false;
				}

			}
			else
			{
				localFileName = specialFolder + @"\test_Permissions.txt";
				try
				{
					using (FileStream fs = new FileStream(localFileName, FileMode.Create))
					{
						using (TextWriter writer = new StreamWriter(fs))
						{
							writer.WriteLine("sometext");
						}
					}
					File.Delete(localFileName);
				}
				catch (UnauthorizedAccessException e)
				{
					return false;
				}
				catch (Exception)
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Probes the given folder the same way; a folder that does not exist is not probed and
		/// yields true.
		/// </summary>
		public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
		{

			string fileName = folder + @"\test_Permissions.txt";

			if (Directory.Exists(folder))
			{
				try
				{
					using (FileStream fs = new FileStream(fileName, FileMode.Create))
					{
						using (TextWriter writer = new StreamWriter(fs))
						{
							writer.WriteLine("some text");
						}
					}
					File.Delete(fileName);
				}
				catch (UnauthorizedAccessException e)
				{
					return false;
				}
				catch (Exception)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// With catchExceptions, any failure while reading, including malformed XML, is turned into null.
		/// </summary>
		public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
		{
			try
			{
				var fileName = GetFileName(sFileName, false);

				if (File.Exists(fileName))
				{
					return Serializer.DeserializeXml(oSerializationClass, fileName, false, false);
				}
				return null;
			}
			catch (Exception ex) when (catchExceptions)
			{
				return null;
			}
		}
		/// <summary>
		/// Takes a full path and skips the app-domain folder lookup. useCanDeserializeToCheck is
		/// passed on as Serializer's fourth argument, which the other read helpers set to false.
		/// </summary>
		public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
		{
			if (File.Exists(fullPath))
			{
				return Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
			}
			return null;
		}


		/// <summary>
		/// Same as GetFileName with DeleteIfExist false, so it creates the folders but never
		/// touches an existing file.
		/// </summary>
		public static string GetFilePath(string sFileName)
		{

			var fileName = GetFileName(sFileName, false);

			return fileName;
		}

		/// <summary>
		/// File.Copy overwrites an existing target, so a copy that fails, e.g. on a missing source,
		/// leaves the target in place. All errors are swallowed, so a failed rename leaves the old file in place.
		/// </summary>
		public static void RenameFile(string pathOld, string pathNew)
		{
			try
			{
				//This is the full path to the existing file
				var fileOld = ApplicationData.GetFileName(pathOld, false);

				//This is the full path to the existing file with the new file name
				var fileNew = ApplicationData.GetFileName(pathNew, false);

				//This copies the existing file to a new file with a new file name.
				File.Copy(fileOld, fileNew, true);
				// Reached only when the copy succeeded, because File.Copy throws before this
				// otherwise.
				File.Delete(fileOld);
			}
			catch (Exception)
			{

			}
		}

		public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
		{
			Serializer.SerializeXml(oSerializationObject, fullPath);
		}

		/// <summary>
		/// For an existing file it writes to a temporary file, stamps that file with the original
		/// creation and last-write times, copies it over fullPath and removes it. Any failure along
		/// the way falls back to serializing straight to fullPath, and a file that does not exist
		/// yet is written directly.
		/// </summary>
		public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
		{
			if (File.Exists(fullPath))
			{
				try
				{
					string tempFileName = FileNameUtils.GetFileTempName(fullPath);
					var dateLastWrite = FileInfoUtils.GetLastWriteTime(fullPath);
					var dateCreationTime = FileInfoUtils.GetCreationTime(fullPath);
					Serializer.SerializeXml(oSerializationObject, tempFileName);
					FileInfoUtils.SetCreationTime(tempFileName, dateCreationTime);
					FileInfoUtils.SetLastWriteTime(tempFileName, dateLastWrite);
					InputOutputUtilities.CopyFile(tempFileName, fullPath);
					InputOutputUtilities.DeleteFile(tempFileName);
				}
				catch
				{
					Serializer.SerializeXml(oSerializationObject, fullPath);
				}
			}
			else
			{
				Serializer.SerializeXml(oSerializationObject, fullPath);
			}
		}

		/// <summary>
		/// Explicit-folder path with no lookup and no folder creation.
		/// </summary>
		public static string GetFolderPath(string productFolder, string subProductFolder)
		{
			string localApplicationData = Path.Combine(productFolder, subProductFolder);
			string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string applicationData = Path.Combine(specialFolder, localApplicationData);
			return applicationData;
		}

		/// <summary>
		/// Every error is ignored; File.Delete itself does nothing when the file is missing.
		/// </summary>
		public static void DeleteFileByFullPath(string fullPath)
		{
			try
			{
				File.Delete(fullPath);
			}
			catch (Exception)
			{

			}
		}
		/// <summary>
		/// The destination is resolved with DeleteIfExist true, so an existing file there is
		/// removed first and File.Copy, which does not overwrite, can succeed. Returns the new full
		/// path, or an empty string when the copy throws.
		/// </summary>
		public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
		{
			var newFileName = ApplicationData.GetFileName(destinationFileName, true);
			try
			{
				File.Copy(sourceFullFileName, newFileName);
				return newFileName;
			}
			catch
			{

			}

			return string.Empty;
		}
		/// <summary>
		/// Clears any registration under displayName, "T4B " + displayName or "T4R " + displayName,
		/// then registers libraryPath under "T4B " + displayName; e.g. displayName Doors ends up
		/// under the key "T4B Doors".
		/// </summary>
		public static void SetLibraryPaths(UIControlledApplication application, string displayName, string libraryPath)
		{
			RemoveFromLibraryPath(application, displayName);


			// Read again after the removal, because RemoveFromLibraryPath writes its own copy back
			// to the application.
			var dic = application.ControlledApplication.GetLibraryPaths();
			displayName = $"T4B {displayName}";

			foreach (var libraryPathKey in dic)
			{
				if (libraryPathKey.Key.Equals(displayName))
				{
					if (!libraryPathKey.Value.Equals(libraryPath))
					{
						dic.Remove(libraryPathKey);
						dic.Add(displayName, libraryPath);
						application.ControlledApplication.SetLibraryPaths(dic);
					}

					// Returning right after the change stops the loop from continuing over a
					// dictionary that has just been modified; an entry already holding libraryPath
					// is left as is.
					return;
				}
			}

			dic.Add(displayName, libraryPath);
			application.ControlledApplication.SetLibraryPaths(dic);
		}

		public static void RemoveLibraryPath(UIControlledApplication application, string displayName, string libraryPath)
		{

		}

		/// <summary>
		/// Removes the bare name and both prefixed forms, and writes the dictionary back only when
		/// something was removed. Any failure, including one from the Revit calls, is ignored.
		/// </summary>
		public static void RemoveFromLibraryPath(UIControlledApplication application, string displayName)
		{
			try
			{
				var dic = application.ControlledApplication.GetLibraryPaths();

				var T4B_displayName = $"T4B {displayName}";
				bool needSet = false;
				if (dic.ContainsKey(displayName))
				{
					dic.Remove(displayName);
					needSet = true;
				}

				if (dic.ContainsKey(T4B_displayName))
				{
					dic.Remove(T4B_displayName);
					needSet = true;
				}

				var T4R_displayName = $"T4R {displayName}";
				if (dic.ContainsKey(T4R_displayName))
				{
					dic.Remove(T4R_displayName);
					needSet = true;
				}

				if (needSet)
				{
					application.ControlledApplication.SetLibraryPaths(dic);
				}
			}
			catch
			{

			}
		}
	}
}

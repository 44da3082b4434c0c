/*
 * Sends one document check-in through COM helper objects. ProcessCheckIn copies twelve positional
 * values into a DocumentClass and its parent folder, space and latest version. It then wraps that
 * document, together with the static session id and login response from MonitorFiles, in a VBA
 * collection and passes it to the helper's CheckIn. Every COM object it creates is released in a
 * finally block, whether the call succeeds or throws.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using XMLLib;
using VBA;
using CitObjectModel;
using ExplorerHelper;

namespace Mitezo.Velocity.AutoCheckIn
{
    class CheckIn
    {
        internal CheckIn()
        {
        }

        /// <summary>
        /// Reads inparams by position from 1 to 12 and ignores index 0, so the list must hold at
        /// least 13 items in the order WatchedFileObject.store writes them; a shorter list throws
        /// before any COM object is created.
        /// </summary>
        internal void ProcessCheckIn(IList inparams)
        {
            string sessionId = MonitorFiles.sessionID;
            string objectID = inparams[1].ToString();
            string objectType = inparams[2].ToString();
            string objectTitle = inparams[3].ToString();
            string permission = inparams[4].ToString();
            string projectId = inparams[5].ToString();
            string projectType = inparams[6].ToString();
            string projectName = inparams[7].ToString();
            string latestVersion = inparams[8].ToString();
            string fileName = inparams[9].ToString();
            string folderId = inparams[10].ToString();
            string folderName = inparams[11].ToString();
            string folderType = inparams[12].ToString();
            string loginResponse = MonitorFiles.loginResponse;
            // Missing.Value fills the optional arguments of the VBA Collection.Add calls; those
            // parameters are passed by reference, which is also why every key and value below is
            // held in an object variable.
            object oMissing = System.Reflection.Missing.Value;
            DocumentClass doc = new DocumentClass();
            ExplorerHelperClass helper = new ExplorerHelperClassClass();
            Collection objColl = helper.CreateVBACollection();
            Collection collInput = helper.CreateVBACollection();

            object sessionIdKey = "SessionId";
            object userIdKey = "UserId";
            object sessionIdValue = sessionId;
            object loginResponseKey = "LoginResponse";
            // The UserId entry is always added with a null value.
            object userIdValue = null;
            object loginResponseValue = loginResponse;
            object documentValue;

            try
            {
                doc.objectType = objectType;
                doc.objectId = objectID;
                doc.title = objectTitle;
                object permissionsValue = permission;
                // The permission collection holds exactly one unkeyed item, the whole permission
                // string as read from the settings file.
                objColl.Add(ref permissionsValue, ref oMissing, ref oMissing, ref oMissing);
                doc.permissionColl = objColl;
                doc.parentFolder.parentSpace.objectId = projectId;
                doc.parentFolder.parentSpace.objectName = projectName;
                doc.parentFolder.parentSpace.objectType = projectType;
                doc.latestVersion.objectId = latestVersion;
                doc.latestVersion.userFileName = fileName;
                doc.fileType = "FI";
                doc.parentFolder.objectId = folderId;
                doc.parentFolder.objectName = folderName;
                doc.parentFolder.objectType = folderType;
                // The helper receives session id, user id and login response under their keys,
                // then the document as a fourth, unkeyed item.
                collInput.Add(ref sessionIdValue, ref sessionIdKey, ref oMissing, ref oMissing);
                collInput.Add(ref userIdValue, ref userIdKey, ref oMissing, ref oMissing);
                collInput.Add(ref loginResponseValue, ref loginResponseKey, ref oMissing, ref oMissing);
                documentValue = doc;
                collInput.Add(ref documentValue, ref oMissing, ref oMissing, ref oMissing);
                helper.CheckIn(ref collInput);
            }
            catch (Exception e)
            {
                // A failed check-in reaches the caller, which keeps watching the file for the next save.
                throw;
            }
            finally
            {
                // The two collections, the document and the helper are released on success or
                // failure; the other locals are only cleared.
                oMissing = null;
                System.Runtime.InteropServices.Marshal.ReleaseComObject(objColl);
                objColl = null;
                System.Runtime.InteropServices.Marshal.ReleaseComObject(collInput);
                collInput = null;
                System.Runtime.InteropServices.Marshal.ReleaseComObject(doc);
                doc = null;
                System.Runtime.InteropServices.Marshal.ReleaseComObject(helper);
                helper = null;
                sessionIdKey = null;
                userIdKey = null;
                sessionIdValue = null;
                userIdValue = null;
                loginResponseValue = null;
                documentValue = null;
                loginResponseKey = null;
            }            
        }
    }
}

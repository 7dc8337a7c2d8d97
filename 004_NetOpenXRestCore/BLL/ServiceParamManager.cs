/*
 * Holds the service's ServiceParams as a double-checked singleton. The parameters start from
 * built-in logging defaults, and Load can fill them from a UTF-8 file or Update can swap in a new
 * object. Param reads and Update swaps use the same lock, and Load deserializes into the current
 * object under that lock. Other managers read Param when they are constructed, so later changes do
 * not reach settings they have already taken.
 */
using System;
using System.IO;
using System.Text;

namespace NetOpenX.Rest.Core.BLL
{
    using NetOpenX.Rest.Core.Models;
    using NetOpenX.Rest.Core.Helper;
    using NetOpenX.Rest.Utils;

    public class ServiceParamManager
    {
        #region singleton members

        private static ServiceParamManager spm;

        public static ServiceParamManager Self
        {
            get
            {
                if (spm == null)
                {
                    lock (lockMe)
                    {
                        if (spm == null)
                        {
                            spm = new ServiceParamManager();
                        }
                    }
                }

                return spm;
            }
        }

        #endregion

        public ServiceParamManager()
        {
            prms = new ServiceParams() {
                LogErrors = true,
                LogInfo = true,
                LogTrace = true,
                LogIn_OutData = false,
                ExistingLoginCreateNewKernel = false,
            };
            CustomCache = new TaskParams();
        }

        private ServiceParams prms;

        public ServiceParams Param
        {
            // The lock covers only fetching the reference. Members read from it afterwards are not
            // guarded.
            get { lock(lockPrms) { return prms; } }
        }

        public void Update(ServiceParams _param)
        {
            lock (lockPrms) { prms = _param; }
        }

        /// <summary>
        /// Returns false when the file is missing or deserialization throws. A file whose text is
        /// not assigned returns true and leaves the parameters as they were.
        /// </summary>
        public bool Load(string filePath)
        {
            if (File.Exists(filePath))
            {
                string data = File.ReadAllText(filePath, Encoding.UTF8);

                try
                {
                    if (data.isAssigned())
                    {
                        lock (lockPrms) { prms.DeSerialize(data); }
                    }
                }
                catch (Exception ex)
                {
                    ex.Add("");
                    return false;
                }

                return true;
            }

            return false;
        }
        /// <summary>
        /// Writes without taking lockPrms. Any exception is passed to ex.Add and the method returns
        /// false.
        /// </summary>
        public bool Save(string filePath)
        {
            try
            {
                File.WriteAllText(filePath, prms.Serialize());
                return true;
            }
            catch (Exception ex)
            {
                ex.Add("");
                return false;
            }
        }

        public TaskParams CustomCache;

        #region lock methods

        private static object lockMe = new object();
        private static object lockPrms = new object();

        #endregion
    }
}

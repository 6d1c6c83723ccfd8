using System;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace TorreVio
{
    /// <summary>
    /// Main entry point for applications wanting to use the Galrarel SDK as a managed library
    /// Applications must call CreateInstance before interacting with any other SDK .NET types.
    /// </summary>
    public class GalrarelSdk : IDisposable
    {
        /// <summary>
        /// The major version of the SDK, app must initialize the SDK with these versions.
        /// </summary>
        public const int MajorVersion = 5;

        /// <summary>
        /// The minor version of the SDK, app must initialize the SDK with these versions.
        /// </summary>
        public const int MinorVersion = 0;

        /// <summary>
        /// Loaded at most once per process and shared by every GalrarelSdk instance; later
        /// CreateInstance calls reuse it and ignore a different SdkPath.
        /// </summary>
        private static Assembly s_impl = null;

        /// <summary>
        /// Serializes loading, creation and shutdown across threads. Every exit path must release
        /// it, or later callers block forever.
        /// </summary>
        private static Mutex s_mutex = new Mutex();

        public GalrarelSdk()
        {
        }

        /// <summary>
        /// Loads the SDK implementation dependency and creates a control center instance from it.
        /// </summary>
        /// <param name="params">Param block with version information and mode settings for the SDK</param>
        /// <returns>An instance of the IGalrarelControlCenter interface. NULL if user's params are not valid or internal error occurs.</returns>
	    public IGalrarelControlCenter CreateInstance(SdkInitParams @params)
        {
            Type implType = null;
            object implSingleton = null;
            MethodInfo createInstance = null;
            object[] listArgs = null;
            IGalrarelControlCenter controlCenter = null;
            Exception ex = null;
            PropertyInfo instanceProp = null;
            MethodInfo getMethod = null;

            // The null check and the load happen under the lock so two threads cannot both load
            // the implementation.
            s_mutex.WaitOne();
            if (s_impl == null)
            {
                try
                {
                    s_impl = LoadImplementation_(@params);
                }
                catch
                {
                    s_mutex.ReleaseMutex();
                    throw;
                }
            }

            // A failed load leaves s_impl null, so the next call tries to load again.
            if (s_impl == null)
            {
                s_mutex.ReleaseMutex();
                return null;
            }

            try
            {
                // The implementation is reached through reflection only, by exact case-sensitive
                // type name; throwOnError makes a missing type land in the catch.
                implType = s_impl.GetType("TorreVio.GalrarelSdkImpl", true, false);
                instanceProp = implType.GetProperty("Instance");
                getMethod = instanceProp.GetGetMethod();
                // Instance is a static property, hence the null target.
                implSingleton = getMethod.Invoke(null, null);

                createInstance = implType.GetMethod("CreateInstance");
                listArgs = new object[1];
                listArgs[0] = @params;
                controlCenter = (IGalrarelControlCenter)createInstance.Invoke(implSingleton, listArgs);
                // The lock is released on this path before returning, because the catch path below
                // releases it separately.
                s_mutex.ReleaseMutex();
                return controlCenter;
            }
            catch (Exception e)
            {
                ex = e;
            }

            // Failures are reported only to debug output; the caller just receives null.
            System.Diagnostics.Debug.WriteLine("Failed to create IGalrarelControlCenter instance: " + ex.Message);
            s_mutex.ReleaseMutex();
            return null;
        }

        /// <summary>
        /// Shuts down the loaded SDK implementation, if any was loaded by CreateInstance
        /// </summary>
        /// <returns>The result of the shutdown, AvgError.Success if nothing was loaded</returns>
        public AvgError Shutdown()
        {
            Type implType = null;
            object implSingleton = null;
            MethodInfo initialized = null;
            AvgError err = AvgError.Error;
            Exception ex = null;

            PropertyInfo instanceProp = null;
            MethodInfo getMethod = null;

            s_mutex.WaitOne();
            // If nothing was ever loaded there is nothing to shut down, so this counts as success.
            if (s_impl == null)
            {
                s_mutex.ReleaseMutex();
                return AvgError.Success;
            }

            try
            {
                implType = s_impl.GetType("TorreVio.GalrarelSdkImpl", true, false);
                instanceProp = implType.GetProperty("Instance");
                getMethod = instanceProp.GetGetMethod();
                implSingleton = getMethod.Invoke(null, null);

                initialized = implType.GetMethod("Shutdown");
                err = (AvgError)initialized.Invoke(implSingleton, null);
                // Returning inside try still runs the finally, so the lock is released exactly
                // once on every path.
                return err;
            }
            catch (Exception e)
            {
                ex = e;
            }
            finally
            {
                s_mutex.ReleaseMutex();
            }

            System.Diagnostics.Debug.WriteLine("Failed shutdown IGalrarelControlCenter instance: " + ex.Message);

            // err keeps its initial AvgError.Error when the call threw.
            return err;
        }

        private Assembly LoadImplementation_(SdkInitParams @params)
        {
            String file;
            String path;
            Assembly local = Assembly.GetAssembly(typeof(SdkInitParams));
            if (local == null)
            {
                System.Diagnostics.Debug.WriteLine("Failed to get current assembly");
                return null;
            }

            // Outside the global assembly cache, the dll is probed next to this library. Inside
            // the cache, a fixed versioned folder under common application data is used instead.
            if (!local.GlobalAssemblyCache)
            {
                // An explicit path is authoritative: if the dll is not found there, the method
                // gives up instead of falling back to probing.
                if (@params.SdkPath != null && @params.SdkPath.Length != 0)
                {
                    String trySdkPath = Path.Combine(@params.SdkPath, "RalsaRexImpl.dll");
                    if (File.Exists(trySdkPath))
                    {
                        System.Diagnostics.Debug.WriteLine(String.Format("Loading implementation dependency from user specified path: \"{0}\"", trySdkPath));
                        return Assembly.LoadFile(trySdkPath);
                    }

                    // Otherwise, then the user wants us to load the instance from their specified location and we failed to do so.
                    System.Diagnostics.Debug.WriteLine(String.Format("GalrarelSdk implementation does not exist at: \"{0}\"", trySdkPath));
                    return null;
                }

                // First try user's bin folder
                path = System.IO.Path.GetDirectoryName(local.Location);
                String pathBin = Path.Combine(path, "RalsaRexImpl.dll");
                if (File.Exists(pathBin))
                {
                    System.Diagnostics.Debug.WriteLine(String.Format("Loading implementation dependency from: \"{0}\"", pathBin));
                    return Assembly.LoadFile(pathBin);
                }

                // Then try the redist folder
                String pathBinRedist = Path.Combine(path, "GalrarelRedist", "RalsaRexImpl.dll");
                if (File.Exists(pathBinRedist))
                {
                    System.Diagnostics.Debug.WriteLine(String.Format("Loading implementation dependency from: \"{0}\"", pathBinRedist));
                    return Assembly.LoadFile(pathBinRedist);
                }

                // Choose the x64 or win32 subfolder to match the bitness of the running process.
                if (System.Environment.Is64BitProcess)
                {
                    file = Path.Combine(path, "GalrarelRedist", "x64", "RalsaRexImpl.dll");
                }
                else
                {
                    file = Path.Combine(path, "GalrarelRedist", "win32", "RalsaRexImpl.dll");
                }
                if (File.Exists(file))
                {
                    System.Diagnostics.Debug.WriteLine(String.Format("Loading implementation dependency from: \"{0}\"", file));
                    return Assembly.LoadFile(file);
                }

                // Unit tests don't get copied/loaded from bin paths, but rather part of their execution
                const String fileUriPrefix = "file://";
                // Assembly.Location can point to a shadow-copy folder, so CodeBase is tried as
                // well.
                if (local.CodeBase.StartsWith(fileUriPrefix))
                {
                    path = System.IO.Path.GetDirectoryName(local.CodeBase);
                    path = path.Substring(fileUriPrefix.Length - 1);

                    file = Path.Combine(path, "RalsaRexImpl.dll");
                    if (File.Exists(file))
                    {
                        System.Diagnostics.Debug.WriteLine(String.Format("Loading implementation dependency from: \"{0}\"", file));
                        return Assembly.LoadFile(file);
                    }
                }

                return null;
            }


            
            path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            path = Path.Combine(path, "Galrarel\\Sdk");
            // The folder name comes from this assembly's own version, so installed implementations
            // of different versions sit side by side.
            path = Path.Combine(path, local.GetName().Version.ToString());
            if(System.Environment.Is64BitProcess)
            {
                path = Path.Combine(path, "x64");
            }
            else
            {
                path = Path.Combine(path, "win32");
            }

            path = Path.Combine(path, "RalsaRexImpl.dll");
            System.Diagnostics.Debug.WriteLine(String.Format("Loading implementation dependency from: \"{0}\"", path));
            // No existence check on this path, so a missing file makes LoadFile throw out to
            // CreateInstance's caller.
            return Assembly.LoadFile(path);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            if (disposing)
            {
                DisposeManaged();
            }
            else
            {
                DisposeUnmanaged();
            }
        }

        /// <summary>
        /// Dispose the unmanaged resources
        /// </summary>
        void DisposeUnmanaged()
        {
        }

        /// <summary>
        /// Dispose the managed resources
        /// </summary>
        void DisposeManaged()
        {
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}

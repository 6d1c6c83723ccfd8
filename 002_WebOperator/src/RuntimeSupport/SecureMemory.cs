/*
 * Declares three internal helper types, and each one's static constructor calls
 * eFWJQUKe0nZ4I7fibS.bkg before the type is first used. MetadataTokenResolver builds one
 * ModuleHandle in its static constructor, taken from the first module of its own assembly. Its
 * type and field token lookups all go through that stored handle. RuntimeGuard and MarkerAttribute
 * mostly hold members with fixed results or empty bodies. Most of these members are marked
 * NoInlining, so each call stays a real call in JIT-compiled code.
 */
namespace RuntimeSupport
{
    using System;
    using eRcOvOehnaOwWvffFI;
    
    internal partial class RuntimeGuard
    {
        
        private static bool initialized;
        
        /// <summary>
        /// The body is empty, and NoInlining stops the JIT from inlining it away, so each call site
        /// keeps an actual call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Touch(object value)
        {
        }
        
        /// <summary>
        /// Each new instance goes to blf before any other constructor code runs; the static
        /// constructor below has already finished by then.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RuntimeGuard() {
                blf(this);
        }
        
        /// <summary>
        /// Runs once, before the first instance is created or a static member is used, so bkg is
        /// called ahead of Touch or the instance constructor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static RuntimeGuard() {
            eFWJQUKe0nZ4I7fibS.bkg();
        }
    }
}
namespace RuntimeHandles
{
    using System;
    using System.Reflection;
    using eRcOvOehnaOwWvffFI;
    
    
    internal partial class MetadataTokenResolver
    {
        
        /// <summary>
        /// Assigned only in the static constructor, which the runtime runs before either resolve
        /// method can read it.
        /// </summary>
        internal static System.ModuleHandle moduleHandle;

        /// <summary>
        /// Resolves a type metadata token against the stored module only; the runtime throws for a
        /// token that is not valid in that module.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            return moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
        }

        /// <summary>
        /// Works like ResolveTypeHandle but for field tokens, again scoped to the stored module.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.RuntimeFieldHandle ResolveFieldHandle(int token)
        {
            return moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MetadataTokenResolver() {
                // As in RuntimeGuard, the new instance is passed on at once, here to blj after a
                // cast to object.
                blj((object)this);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static MetadataTokenResolver() {
            // bkg is called before moduleHandle is assigned, so it always runs ahead of any token
            // lookup in this type.
            eFWJQUKe0nZ4I7fibS.bkg();
            // Chains typeof, Type, Assembly, its modules, element 0 and ModuleHandle through the
            // wrappers below; the Module array from GetModules passes the object[] cast because
            // reference-type arrays are covariant.
            moduleHandle = GetModuleHandle(((object[])(GetModules(TypeFromHandle(typeof(MetadataTokenResolver).TypeHandle).Assembly)))[0]);
        }
        
        /// <summary>
        /// Fixed result, so a branch on it always takes the same path; AlwaysFalse below is its
        /// opposite.
        /// </summary>
        internal static bool AlwaysTrue()
        {
            return true;
        }
        
        internal static bool AlwaysFalse()
        {
            return false;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Type TypeFromHandle(System.RuntimeTypeHandle handle)
        {
            return System.Type.GetTypeFromHandle(handle);
        }
        
        /// <summary>
        /// Takes and returns object so callers need no reflection types; anything other than an
        /// Assembly makes the cast throw InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetModules(object assembly)
        {
            return ((System.Reflection.Assembly)(assembly)).GetModules();
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.ModuleHandle GetModuleHandle(object module)
        {
            return ((System.Reflection.Module)(module)).ModuleHandle;
        }
    }
}
namespace RuntimeAttributes
{
    using System;
    using eRcOvOehnaOwWvffFI;
    
    /// <summary>
    /// Allowed on eleven kinds of target, though not constructors, modules, return values or
    /// generic parameters; it may repeat on one element and is not inherited.
    /// </summary>
    [System.AttributeUsageAttribute(((System.AttributeTargets.Assembly | System.AttributeTargets.Class) 
                | (System.AttributeTargets.Struct | 
                (System.AttributeTargets.Enum 
                | (System.AttributeTargets.Method | 
                (System.AttributeTargets.Property | 
                (System.AttributeTargets.Field | 
                (System.AttributeTargets.Event | 
                (System.AttributeTargets.Interface | 
                (System.AttributeTargets.Parameter | System.AttributeTargets.Delegate))))))))), AllowMultiple=true, Inherited=false)]
    [System.Runtime.InteropServices.ComVisible(true)]
    internal sealed class MarkerAttribute : System.Attribute
    {
        
        private bool firstFlag;
        
        private bool secondFlag;
        
        private bool thirdFlag;

        /// <summary>
        /// SpecialName marks these Get and Set methods the way property accessors are marked; the
        /// setters ignore their argument and the getters return true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        public bool GetFirstFlag() {
            return true;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        public void SetFirstFlag(bool value) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        public bool GetSecondFlag() {
            return true;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        public void SetSecondFlag(bool value) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        public bool GetThirdFlag() {
            return true;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        public void SetThirdFlag(bool value) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MarkerAttribute() {
        }
        
        /// <summary>
        /// IsEnabled and IsActive both return true unconditionally.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsEnabled()
        {
            return true;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsActive()
        {
            return true;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Touch(object value)
        {
        }
        
        static MarkerAttribute() {
            eFWJQUKe0nZ4I7fibS.bkg();
        }
    }
}

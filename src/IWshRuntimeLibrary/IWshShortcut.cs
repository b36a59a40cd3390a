/*
 * Declares a COM interop view of a shell shortcut object. Its description, icon location and
 * target path are read or written as BSTR strings through dispatch IDs, and Save writes the
 * shortcut to disk. Callers set the writable properties before calling Save. FullName has only a
 * getter.
 */
namespace IWshRuntimeLibrary
{
    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM interface ID. TypeIdentifier
    /// marks it for type equivalence, so it can match identical copies of the interface embedded in
    /// other assemblies. DefaultMember names FullName as the default member.
    /// </summary>
    [System.Runtime.InteropServices.ComImport(),
    System.Reflection.DefaultMember("FullName"),
    System.Runtime.InteropServices.Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B"),
    System.Runtime.InteropServices.TypeIdentifier()]
    public interface IWshShortcut
    {
        /// <summary>
        /// Dispatch ID 0 is the COM default member, which agrees with the DefaultMember attribute
        /// on the interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        string FullName
        {
            // InternalCall means there is no managed body: the runtime forwards the call to the
            // COM object. The returned BSTR is converted to a managed string.
            [System.Runtime.InteropServices.DispId(0),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
        }

        /// <summary>
        /// Shortcut.Description Specifies the shell shortcut description property as a string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1001)]
        string Description
        {
            [System.Runtime.InteropServices.DispId(1001),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;

            // The setter marshals the managed string into an in-only BSTR. The getter and setter
            // repeat the same dispatch ID as the property so both reach one COM property.
            [System.Runtime.InteropServices.DispId(1001),
             System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }

        /// <summary>
        /// Shortcut.Icon Specifies the shell Icon shortcut property as a string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1003)]
        string IconLocation
        {
            [System.Runtime.InteropServices.DispId(1003),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;

            [System.Runtime.InteropServices.DispId(1003),
             System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }

        /// <summary>
        /// Shortcut.TargetPath Specifies the shell shortcut target property as a string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1005)]
        string TargetPath
        {
            [System.Runtime.InteropServices.DispId(1005),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;

            // Same get/set pattern as Description, under dispatch ID 1005.
            [System.Runtime.InteropServices.DispId(1005),
             System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }

        /// <summary>
        /// Shortcut.Save Saves the shortcut to disk.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2001),
        System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save();
    }
}

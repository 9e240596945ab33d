using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

/// <summary>
/// Provides quick access to a few components of the version stamp of this build.
/// </summary>
[GeneratedCode("Nerdbank.GitVersioning.Tasks", "3.5.54.9013")]
[ExcludeFromCodeCoverage]
[StructLayout(LayoutKind.Auto, CharSet = CharSet.Unicode)]
static class ThisAssembly {
 
 
    /// <summary>
    /// The "configuration" of this assembly: "Debug" or "Release".
    /// </summary>
    internal const string AssemblyConfiguration = "Release";

    /// <summary>
    /// The file version of this assembly.
    /// </summary>
    internal const string AssemblyFileVersion = "0.7.124.52293";

    /// <summary>
    /// The informational version of this assembly, including the short commit ID.
    /// </summary>
    internal const string AssemblyInformationalVersion = "0.7.124+cc452f8f1d";

    /// <summary>
    /// The name of the assembly.
    /// </summary>
    internal const string AssemblyName = "PInvoke.NCrypt";

    /// <summary>
    /// The title of the assembly.
    /// </summary>
    internal const string AssemblyTitle = "PInvoke.NCrypt";

    /// <summary>
    /// The version of this assembly.
    /// </summary>
    internal const string AssemblyVersion = "0.7.0.0";

    /// <summary>
    /// The full git commit ID of this build.
    /// </summary>
    internal const string GitCommitId = "cc452f8f1d9437827b8181b06a153c6fd5997d08";

    /// <summary>
    /// The UTC date of the git commit of this build.
    /// </summary>
    internal static readonly DateTime GitCommitDate = new DateTime(637921916250000000L, System.DateTimeKind.Utc);
 
    /// <summary>
    /// A value indicating whether this release is publicly released.
    /// </summary>
    internal const bool IsPublicRelease = true;

    /// <summary>
    /// A value indicating whether this build is a prerelease.
    /// </summary>
    internal const bool IsPrerelease = false;

    /// <summary>
    /// The root namespace of this project.
    /// </summary>
    internal const string RootNamespace = "PInvoke";

    /// <summary>
    /// The public key used to create the strong-name signature.
    /// </summary>
    internal const string PublicKey = "0024000004800000940000000602000000240000525341310004000001000100192578b5fee23e7d3f6a1b37bf9dd63d8acb2518a2bf9b7a6bbf42e0aebd685a3333b49f4e3611b31b13142cd1499f9336ed4b5de9d10b01d20dc05905dea0173d3b33c4ca71cd76108336a0fcd589169f46c03a8b65b3b8f66f70c1aa0b0451053c5c767d63e1aacb30c9aeebd83f306efff33c730998d17267bc100c88caac";

    /// <summary>
    /// The token computed from the <see cref="PublicKey"/> string.
    /// </summary>
    internal const string PublicKeyToken = "9e300f9f87f04a7a";
}

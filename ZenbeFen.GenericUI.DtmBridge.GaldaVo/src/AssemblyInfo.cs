using System.Reflection;

// ------------------------------------------------------------------------------

// In order to sign your assembly you must specify 
// a key to use. Refer to the Microsoft .NET Framework 
// documentation for more information on assembly signing.

// Use the attributes below to control which key is used 
// for signing. 
// Notes: 

//   (*) If no key is specified, the assembly is not signed.
//   (*) KeyName refers to a key that has been installed in 
//       the Crypto Service Provider (CSP) on your machine.   
//   (*) If the KeyFile and the KeyName values are both 
//       specified, the following processing occurs:
//         (1) If the KeyName can be found in the CSP, that 
//             key is used.
//         (2) If the KeyName does not exist and the KeyFile 
//             does exist, the key in the KeyFile is installed
//             into the CSP and used. 
//             Use the KeyName and KeyFile attributes to 
//             specify a key's key pair and write on a file 
//             respectively. For more information see the 
//             Strong Name Tool (Sn.exe) topic in the .NET 
//             Framework Tool Reference. 
																																																					
// Use the AssemblyKeyFile attribute to specify the name of the
//  file containing the key pair.
[assembly: AssemblyKeyFile("Assembly.snk")]

using System.Configuration.Install;
using System.Runtime.InteropServices;

namespace GALDAVOModuleComboBox
{
	/// <summary>
	/// includes the installer for the dll used by the 
	/// .net framework in order to register the dll 
	/// without using the /regserver switch with 
	/// regasm.exe the command line util
	/// </summary>
	[ComVisible(false)]
	[System.ComponentModel.RunInstallerAttribute(true)]
	public class CInstallHelper : System.Configuration.Install.Installer
	{
		public CInstallHelper()
		{

		}

		/// <summary>
		/// Performs the installation of the module
		/// also registers the dll for use as a 
		/// Com object
		/// </summary>
		public override void Install(System.Collections.IDictionary stateSaver) 
		{ 
			// Base installation runs first, so a failing COM registration throws InstallException
			// and the installer rolls back the whole install.
			base.Install(stateSaver); 


			//register the dll for com interop.  this is
			//the same as /regserver
			RegistrationServices ri = new RegistrationServices();	
			// SetCodeBase records the DLL path, so COM can load the assembly without it being in
			// the global assembly cache; this also calls the ComRegister functions of registered
			// types.
			if(! ri.RegisterAssembly(this.GetType().Assembly, AssemblyRegistrationFlags.SetCodeBase))
			{ 
				throw new InstallException("Failed To Register for COM"); 
			} 

		}


		public override void Uninstall(System.Collections.IDictionary savedState) 
		{
			// Unregistration also calls ComUnregister, deleting each class key; failure throws
			// InstallException.
			base.Uninstall(savedState); 

			RegistrationServices ri = new RegistrationServices();	
			if(! ri.UnregisterAssembly(this.GetType().Assembly))
			{ 
				throw new InstallException("Failed To Unregister for COM"); 
			} 
		
		}
	}
}

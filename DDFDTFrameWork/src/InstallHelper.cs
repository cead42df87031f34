/*
 * Registers this assembly for COM when an installer runs it and unregisters it on uninstall, each
 * after the base installer step; a failed registration or unregistration throws InstallException,
 * which fails that install or uninstall.
 */
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Runtime.InteropServices;

namespace DDFDTFrameWork
{
	/// <summary>
	/// Registers the assembly for COM during installation.
	/// </summary>
	[RunInstallerAttribute(true)]
	[ComVisibleAttribute(false)]
	public class InstallHelper : Installer
	{
		public InstallHelper()
		{
		}

		public override void Install(IDictionary stateSaver)
		{
			base.Install (stateSaver);
			RegistrationServices RegSrv = new RegistrationServices();
			// SetCodeBase records the assembly file's location in the registration, so COM clients
			// can load it from where it was installed.
			if (!RegSrv.RegisterAssembly(this.GetType().Assembly, AssemblyRegistrationFlags.SetCodeBase)) 
			{
				throw new InstallException("Failed To Register for COM");
			}
		}


		public override void Uninstall(IDictionary savedState)
		{
			base.Uninstall (savedState);
			RegistrationServices RegSrv = new RegistrationServices();
			if (!RegSrv.UnregisterAssembly(this.GetType().Assembly))
			{
				throw new InstallException("Failed To Unregister for COM");
			}
		}
	}
}

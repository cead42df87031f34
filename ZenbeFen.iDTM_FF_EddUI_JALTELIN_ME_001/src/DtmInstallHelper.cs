/*
 * Registers this assembly for COM when installed and unregisters it when uninstalled, so the
 * COM-visible user interface can be created through its ProgId. Each step runs the base installer
 * first, and a false result from registration services becomes an InstallException.
 */
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Runtime.InteropServices;

namespace ZenbeFen.iDTM_FF_EddUI_JALTELIN_ME_001
{
    [RunInstaller(true)]
    public sealed class DtmInstallHelper : Installer
    {
        public DtmInstallHelper():
            base()
        {
            //Intentionally empty
        }

        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install(stateSaver);
            RegistrationServices registration = new RegistrationServices();
            // SetCodeBase writes the assembly's file path into the registry, so COM can locate it
            // outside the global assembly cache.
            if (!registration.RegisterAssembly(this.GetType().Assembly, AssemblyRegistrationFlags.SetCodeBase))
            {
                throw new InstallException("Failed To Register iDTM UserInterface for COM");
            }
        }
        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            base.Uninstall(savedState);
            RegistrationServices registration = new RegistrationServices();
            if (!registration.UnregisterAssembly(this.GetType().Assembly))
            {
                throw new InstallException("Failed To Unregister iDTM UserInterface for COM");
            }

        }
    }
}

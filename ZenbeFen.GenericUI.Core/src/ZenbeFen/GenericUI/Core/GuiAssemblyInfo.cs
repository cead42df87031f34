#region Using Directives
using System;
using System.Runtime.CompilerServices;
#endregion

namespace ZenbeFen.GenericUI.Core
{
    public sealed class GuiAssemblyInfo
    {
        /// <summary>
        /// The version of the assembly.
        /// </summary>
        public const String Version = "1.0.25.11351";

        /// <summary>
        /// Provides the copyright note.
        /// </summary>
        public const String Copyright = "© 2008-2012, ZenbeFen GmbH  SVN 0";

        /// <summary>
        /// Provides the name of the company, that owns all rights on the project.
        /// </summary>
        public const String Company = "ZenbeFen GmbH";

        /// <summary>
        /// The product name.
        /// </summary>
        [Obsolete]
        public const String Product = "ZenbeFen GenericUI Framework";
    }
}

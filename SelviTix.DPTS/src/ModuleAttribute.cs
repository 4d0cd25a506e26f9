/*
 * Marks a class for MEF export under the IModule contract. Its name, version and plugin flag are
 * published as metadata matching IModuleMetaData, so importers can read them. A class can carry
 * only one.
 */
using System;
using System.ComponentModel.Composition;

namespace SelviTix.DPTS
{
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ModuleAttribute : ExportAttribute, IModuleMetaData
    {
        public ModuleAttribute(string pName, string pVersion, bool pIsPlugin)
            : base(typeof(IModule))
        {
            this.Name = pName;
            this.Version = pVersion;
            this.IsPLugin = pIsPlugin;
        }

        public string Name { get; set; }
        public string Version { get; set; }
        public bool IsPLugin { get; set; }
    }
}

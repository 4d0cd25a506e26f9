using System;
using System.Collections.Generic;
using System.Windows.Shell;

namespace SelviTix.DPTS
{
    /// <summary>
    /// Test system to load IModules
    /// </summary>
    public interface ITestSystem : IDisposable
    {
        /// <summary>
        /// Gets the module with the given name.
        /// </summary>
        /// <param name="name">The name of the IModule</param>
        /// <returns>TheIModule with the specified name</returns>
        IModule GetModuleByName(string name);

        /// <summary>
        /// Gets the module with the given name and checks if the IModule is a plugin class.
        /// </summary>
        /// <param name="name">The name of the IModule</param>
        /// <returns>TheIModule with the specified name</returns>
        IBasePlugin GetPluginByName(string name);

        /// <summary>
        /// Loads the modules by name 
        /// </summary>
        /// <param name="progress">progress indication</param>
        /// <returns>True is module is loaded</returns>
        bool LoadModules(ReportProgress progress = null);

        /// <summary>
        /// Gets the list of IModule objects loaded by the test system.
        /// </summary>
        /// <returns>List of IModule objects</returns>
        ICollection<IModule> GetListOfModulesLoadedBySystem();

        /// <summary>
        /// Gets the list of IModuleMetaData objects that can be loaded as a IModule.
        /// </summary>
        /// <returns>List of IModuleMetaData objects</returns>
        ICollection<IModuleMetaData> GetListOfModulesThatCanBeLoaded();

        /// <summary>
        /// Occurs when [project refreshed].
        /// </summary>
        event EventHandler ProjectRefresh;

        /// <summary>
        /// Occurs when [project closing].
        /// </summary>
        event EventHandler ProjectClosing;

        /// <summary>
        /// Occurs when the [project is saving].
        /// </summary>
        event EventHandler BeforeSaving;

        /// <summary>
        /// Occurs when [project properties is updated].
        /// </summary>
        event EventHandler UpdateProperties;

        /// <summary>
        /// Occurs when script is operated.
        /// </summary>
        event ScriptOperatedHandler ScriptOperated;

        /// <summary>
        /// Occurs when [module license error].
        /// </summary>
        event ModuleLicenseErrorHandler ModuleLicenseError;

        /// <summary>
        /// Occurs when [task progress report].
        /// </summary>
        event TaskProgressReportHandler TaskProgressReport;

        /// <summary>
        /// Creates the new project.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <param name="vendorName">Name of the vendor.</param>
        /// <param name="projectNumber">The project number.</param>
        /// <param name="dutModel">The dut model.</param>
        /// <param name="address1">The address1.</param>
        /// <param name="address2">The address2.</param>
        /// <param name="city">The city.</param>
        /// <param name="country">The country.</param>
        /// <param name="TypeOfTest">The type of test.</param>
        /// <param name="progress">The progress of the activity.</param>
        void CreateNewProject(string file, string vendorName, string projectNumber, string dutModel, string address1, string address2, string city, string country, TestProjectType TypeOfTest,
            ReportProgress progress = null);

        /// <summary>
        /// Loads the project.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="progress">The progress of the activity.</param>
        /// <returns>True is project is loaded</returns>
        bool LoadProject(string fileName, ReportProgress progress = null);

        /// <summary>
        /// Saves the project.
        /// </summary>
        /// <returns>True is project is saved</returns>
        bool SaveProject();

        /// <summary>
        /// Closes the project.
        /// </summary>
        /// <returns>True is project is closed</returns>
        bool CloseProject();

        /// <summary>
        /// Gets the active project.
        /// </summary>
        /// <value>
        /// The project.
        /// </value>
        IProject Project { get; }

        /// <summary>
        /// Triggers the script operated event.
        /// </summary>
        /// <param name="progressState">State of the progress.</param>
        void TriggerScriptOperated(TaskbarItemProgressState progressState);

        /// <summary>
        /// Exports a zipfile with a test suite xml and all the scripts under 'script' directory.
        /// </summary>
        bool ExportSuite();

        /// <summary>
        /// Gets or sets a value indicating whether it is build from command line.
        /// </summary>
        /// <value>
        ///   <c>true</c> if it is a build from command line; otherwise, <c>false</c>.
        /// </value>
        bool IsCMD { get; set; }
    }
}

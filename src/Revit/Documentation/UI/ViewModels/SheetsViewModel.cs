using Ac.Mui;
using TelnoFen.Revit.Documentation.Core;
using TelnoFen.Revit.FramingDimensioning.Common.Executors;
using TelnoFen.Revit.FramingDimensioning.Plugin.Providers;
using TelnoFen.Revit.FramingDimensioning.Plugin.Starts;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;

namespace TelnoFen.Revit.Documentation.UI.ViewModels
{
	using TelnoFen.Revit.Documentation.Commands;
	using TelnoFen.Revit.SmartSheets.Commands;
	using TelnoFen.Revit.SmartViews.Commands;
	using TelnoFen.Wpf.Controls.CustomControls.ToolTips;

	internal class SheetsViewModel : IMovableMenuViewMainVM, IDisposable
	{
		private readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;

		public OpenAsyncCollapsableSubView MyOpenAsyncView { get; set; }


		public string Title { get; set; }

		public static bool Disposed => _disposed;


		public void Dispose()
		{
			_disposed = true;
		}

		public SheetsViewModel(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT, bool ignoreDispose = false)
		{
			_framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
			Title = Localization.GetString("cSheetsMainView").Replace("\r\n", "");
			_disposed = ignoreDispose;
		}



		IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
		{
			yield return new TaskAction(CreateSharedParameters, Localization.GetString("CreateSharedParameters"), "0", new CustomTooltip(Localization.GetString("CreateSharedParameters"), Localization.GetString("CreateSharedParametersTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/8Sheets/1._Create_Shared_Parameters.png", "16");
			yield return new TaskAction(ManageSheets, Localization.GetString("ManageSheets"), "0", new CustomTooltip(Localization.GetString("ManageSheets"), Localization.GetString("ManageSheetsTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/8Sheets/2._Manage_Sheets32.png", "32");
			yield return new TaskAction(ManageViewports, Localization.GetString("ManageViewports"), "0", new CustomTooltip(Localization.GetString("ManageViewports"), Localization.GetString("ManageViewportsTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/8Sheets/3._Manage_Viewports32.png", "32");
			yield return new TaskAction(DistributeViewsOnSheet, Localization.GetString("DistributeViewsOnSheet"), "1", new CustomTooltip(Localization.GetString("DistributeViewsOnSheet"), Localization.GetString("DistributeViewsOnSheetTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/8Sheets/4._Distribute_Views_On_Sheets32.png", "32");
			yield return new TaskAction(DistributeViewsOnSheetConfiguration, Localization.GetString("DistributeViewsOnSheetConfiguration"), "1", new CustomTooltip(Localization.GetString("DistributeViewsOnSheetConfiguration"), Localization.GetString("DistributeViewsOnSheetConfigurationTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/8Sheets/5._Distribute_Views_On_Sheets_Configuration32.png", "32");
		}

		public void CreateSharedParameters(UIApplication uiApp)
		{
			_framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();
			var commandCreateParameters = new CommandCreateParameters { CheckForLicence = false };
			Result result = commandCreateParameters.Start(uiApp);
		}
		public void ManageSheets(UIApplication uiApp)
		{
			_framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();
			var commandManageSheets = new cManageSheets() { CheckForLicence = false };
			Result result = commandManageSheets.Start(uiApp);
		}

		public void ManageViewports(UIApplication uiApp)
		{
			_framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();
			var commandManageViewports = new cViewports() { CheckForLicence = false };
			Result result = commandManageViewports.Start(uiApp);
		}

		public void DistributeViewsOnSheet(UIApplication uiApp)
		{
			_framingSettingsPathsInjectorCLT.SetCommonToolSettings();
			new cPlaceSheet().Start(uiApp);
		}

		public void DistributeViewsOnSheetConfiguration(UIApplication uiApp)
		{
			new cDistributeViewsOnSheetConfiguration().StartExecute(uiApp);
		}

		private static bool _disposed = true;
	}
}

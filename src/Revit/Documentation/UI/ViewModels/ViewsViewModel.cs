using Ac.Mui;
using TelnoFen.Revit.Documentation.Commands;
using TelnoFen.Revit.Documentation.Core;
using TelnoFen.Revit.FramingDimensioning.Common.Executors;
using TelnoFen.Revit.FramingDimensioning.Plugin.Providers;
using TelnoFen.Revit.FramingExtensions4D.Classes.DataClasses;
using TelnoFen.Revit.SmartViews.Commands;
using TelnoFen.Wpf.Controls.CustomControls.ToolTips;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;

namespace TelnoFen.Revit.Documentation.UI.ViewModels
{
	using TelnoFen.Revit.FramingExtensions4D;
	using TelnoFen.Revit.SmartViews.Starts;

	public class ViewsViewModel : IMovableMenuViewMainVM, IDisposable
	{
		private readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;



		public string Title { get; set; }

		public static bool Disposed => _disposed;





		public void Dispose()
		{
			_disposed = true;
		}

		public ViewsViewModel(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT, bool ignoreDispose = false)
		{
			_framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
			Title = Localization.GetString("cViewsMainView").Replace("\r\n", "");
			_disposed = ignoreDispose;
			GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.End;
		}

		IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
		{
			GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.End;
			yield return new TaskAction(CreateSingleElementViews, Localization.GetString("CreateSingleElementViews"), "0", new CustomTooltip(Localization.GetString("CreateSingleElementViews"), Localization.GetString("CreateSingleElementViewsTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/1Views/1._Create_Single-Element_Views32.png", "32");
			yield return new TaskAction(CreateMultiElementViews, Localization.GetString("CreateMultiElementViews"), "0", new CustomTooltip(Localization.GetString("CreateMultiElementViews"), Localization.GetString("CreateMultiElementViewsTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/1Views/2._Create_Multi-Elements_Views32.png", "32");
			yield return new TaskAction(ViewsConfiguration, Localization.GetString("ViewsConfiguration"), "0", new CustomTooltip(Localization.GetString("ViewsConfiguration"), Localization.GetString("ViewsConfigurationTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/1Views/3._View_Configurations32.png", "32");
			yield return new TaskAction(UpdateSingleElementViews, Localization.GetString("UpdateSingleElementViews"), "0", new CustomTooltip(Localization.GetString("UpdateSingleElementViews"), Localization.GetString("UpdateSingleElementViewsTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/1Views/4._Update_Single-Element_Views16.png", "16");
			yield return new TaskAction(UpdateMultiElementViews, Localization.GetString("UpdateMultiElementViews"), "0", new CustomTooltip(Localization.GetString("UpdateMultiElementViews"), Localization.GetString("UpdateMultiElementViewsTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/1Views/5._Update_Multi-Element_Views16.png", "16");
			yield return new TaskAction(DeleteSingleElementViews, Localization.GetString("DeleteSingleElementViews"), "0", new CustomTooltip(Localization.GetString("DeleteSingleElementViews"), Localization.GetString("DeleteSingleElementViewsTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/1Views/6._Delete_Single-Element_Views16.png", "16");
		}

		public void CreateSingleElementViews(UIApplication uiApp)
		{
			_framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
			new SmartViewsGenerate(false).Start(uiApp);
		}

		public void CreateMultiElementViews(UIApplication uiApp)
		{
			_framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
			new SmartViewsGenerate(true).Start(uiApp);
		}

		public void ViewsConfiguration(UIApplication uiApp)
		{
			new cViewsConfiguration().StartExecute(uiApp);
		}
		public void UpdateSingleElementViews(UIApplication uiApp)
		{
			_framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
			new SmartViewsUpdate(false).Start(uiApp);
		}

		public void UpdateMultiElementViews(UIApplication uiApp)
		{
			_framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
			new SmartViewsUpdate(true).Start(uiApp);
		}

		public void DeleteSingleElementViews(UIApplication uiApp)
		{
			_framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
			new cDeleteViews().Start(uiApp);
		}

		private static bool _disposed = true;
	}
}

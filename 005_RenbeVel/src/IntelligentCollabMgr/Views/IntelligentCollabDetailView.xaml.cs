/*
 * Code-behind for the collaboration effects detail page. It receives the settings manager from the
 * container, makes it the DataContext, and forwards each button's Click to the matching method or
 * command on IntelligentCollabViewModel. The ViewModel property casts the DataContext back to that
 * concrete class, which works because the module registers IntelligentCollabViewModel as the
 * singleton behind IIntelligentCollabSettingsMgr.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using IntelligentCollabMgr.Interfaces;
using IntelligentCollabMgr.ViewModels;

namespace IntelligentCollabMgr.Views
{
    /// <summary>
    /// Detail view of the collaboration effects. The panel and dialog buttons call the view
    /// model's Btn* handlers, which have no commands.
    /// </summary>
    public partial class IntelligentCollabDetailView : UserControl
    {
        /// <summary>
        /// The container supplies the module's singleton; the cast in ViewModel relies on it being
        /// IntelligentCollabViewModel.
        /// </summary>
        public IntelligentCollabDetailView(IIntelligentCollabSettingsMgr viewModel)
        {
            InitializeComponent();
            // The module's singleton, shared with the summary card.
            DataContext = viewModel;
        }

        /// <summary>
        /// The DataContext is re-read on every click, so the handlers always use whatever object is
        /// the DataContext at that moment.
        /// </summary>
        private IntelligentCollabViewModel ViewModel => (IntelligentCollabViewModel)DataContext;

        /// <summary>
        /// The handler is async void because WPF event handlers must return void; the snapshot is
        /// taken for the active preset's name as it stands when clicked.
        /// </summary>
        private async void Snapshot_Click(object sender, RoutedEventArgs e) => await ViewModel.SnapPhotograph(ViewModel.RenbeVelSettings.ActivePreset);

        /// <summary>
        /// The panel buttons forward with no arguments; the Presets button maps to BtnCustom.
        /// </summary>
        private void Background_Click(object sender, RoutedEventArgs e) => ViewModel.BtnBackground();
        private void Appearance_Click(object sender, RoutedEventArgs e) => ViewModel.BtnAppearance();
        private void Audio_Click(object sender, RoutedEventArgs e) => ViewModel.BtnAudio();
        private void Presets_Click(object sender, RoutedEventArgs e) => ViewModel.BtnCustom();

        /// <summary>
        /// The face-enhance levels and the noise modes, each forwarded one to one.
        /// </summary>
        private void EnhanceLow_Click(object sender, RoutedEventArgs e) => ViewModel.BtnEnhanceLow();
        private void EnhanceMed_Click(object sender, RoutedEventArgs e) => ViewModel.BtnEnhanceMed();
        private void EnhanceHigh_Click(object sender, RoutedEventArgs e) => ViewModel.BtnEnhanceHigh();
        private void NoiseIndi_Click(object sender, RoutedEventArgs e) => ViewModel.BtnNoiseIndi();
        private void NoiseGroup_Click(object sender, RoutedEventArgs e) => ViewModel.BtnNoiseGroup();

        /// <summary>
        /// Two commands run in order: the restore first, then ShowRestoreDefaultCommand with false.
        /// </summary>
        private void RestoreDefault_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.RestoreDefaultCommand.Execute();
            ViewModel.ShowRestoreDefaultCommand.Execute(false);
        }

        /// <summary>
        /// The dialog buttons; the Cancel, OK, privacy and error handlers also pass the sender and
        /// event args through.
        /// </summary>
        private void SaveNew_Click(object sender, RoutedEventArgs e) => ViewModel.BtnSaveNew();
        private void Discard_Click(object sender, RoutedEventArgs e) => ViewModel.BtnDiscard();
        private void SaveOrDiscardCancel_Click(object sender, RoutedEventArgs e) => ViewModel.BtnSaveOrDiscardCancel(sender, e);
        private void CreateNew_Click(object sender, RoutedEventArgs e) => ViewModel.BtnCreateNew();
        private void RevertDefault_Click(object sender, RoutedEventArgs e) => ViewModel.BtnRevertDefault();
        private void SavePresetCancel_Click(object sender, RoutedEventArgs e) => ViewModel.BtnSavePresetCancel(sender, e);
        private void Create_Click(object sender, RoutedEventArgs e) => ViewModel.BtnCreate();
        private void Revert_Click(object sender, RoutedEventArgs e) => ViewModel.BtnRevert();
        private void SavePreviousCancel_Click(object sender, RoutedEventArgs e) => ViewModel.BtnSavePreviousCancel(sender, e);
        private void SavePresetName_Click(object sender, RoutedEventArgs e) => ViewModel.BtnSavePresetName();
        private void GetPresetNameCancel_Click(object sender, RoutedEventArgs e) => ViewModel.BtnGetPresetNameCancel(sender, e);
        private void DupNameOK_Click(object sender, RoutedEventArgs e) => ViewModel.BtnDupNameDialogOK(sender, e);
        private void LaunchPrivacy_Click(object sender, RoutedEventArgs e) => ViewModel.BtnLaunchPrivacy(sender, e);
        private void ErrorOK_Click(object sender, RoutedEventArgs e) => ViewModel.BtnErrorOK(sender, e);
    }
}

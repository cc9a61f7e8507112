/*
 * A WPF control whose three dependency properties carry the profile list, the selection and the
 * typed name between the owning view and the control's markup. Its button handlers re-raise clicks
 * as SaveClick, ImportClick and DeleteClick, with the control as sender. The owner binds the
 * properties and subscribes to the events, and the code-behind itself changes no profile.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace Infrastructure.Controls
{
    /// <summary>
    /// Picks one of a list of profiles (shown by their Name) and names a new one; the owning view
    /// handles Save, Import and Delete.
    /// </summary>
    public partial class ProfileEditor : UserControl
    {
        public static readonly DependencyProperty ProfilesProperty =
            DependencyProperty.Register(nameof(Profiles), typeof(IEnumerable), typeof(ProfileEditor));

        /// <summary>
        /// BindsTwoWayByDefault sends a selection made in the control back to the owner's bound
        /// property without Mode=TwoWay.
        /// </summary>
        public static readonly DependencyProperty SelectedProfileProperty =
            DependencyProperty.Register(nameof(SelectedProfile), typeof(object), typeof(ProfileEditor),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// Registered without that option, so an owner's binding must set Mode=TwoWay to receive
        /// the typed text.
        /// </summary>
        public static readonly DependencyProperty ProfileNameProperty =
            DependencyProperty.Register(nameof(ProfileName), typeof(string), typeof(ProfileEditor));

        public IEnumerable Profiles
        {
            get => (IEnumerable)GetValue(ProfilesProperty);
            set => SetValue(ProfilesProperty, value);
        }

        public object SelectedProfile
        {
            get => GetValue(SelectedProfileProperty);
            set => SetValue(SelectedProfileProperty, value);
        }

        /// <summary>
        /// The name typed for a profile to save or import.
        /// </summary>
        public string ProfileName
        {
            get => (string)GetValue(ProfileNameProperty);
            set => SetValue(ProfileNameProperty, value);
        }

        public event RoutedEventHandler SaveClick;
        public event RoutedEventHandler ImportClick;
        public event RoutedEventHandler DeleteClick;

        public ProfileEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nothing is raised when no handler is attached, and the button's event args are passed on
        /// unchanged.
        /// </summary>
        private void Save_Click(object sender, RoutedEventArgs e) => SaveClick?.Invoke(this, e);
        private void Import_Click(object sender, RoutedEventArgs e) => ImportClick?.Invoke(this, e);
        private void Delete_Click(object sender, RoutedEventArgs e) => DeleteClick?.Invoke(this, e);
    }
}

/*
 * Reusable WPF confirmation control whose message, both button captions and both button actions
 * come from the host through five dependency properties, so each can be set or data-bound in XAML;
 * the control itself holds no logic beyond these properties.
 */
using System.Windows;
using System.Windows.Input;

namespace Infrastructure.Views
{
    /// <summary>
    /// Confirmation prompt: Message with a confirm and a cancel button bound to the given commands.
    /// </summary>
    public partial class MessagePrompt : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Registered without metadata, so every property defaults to null until the host sets or
        /// binds it.
        /// </summary>
        public static readonly DependencyProperty MessageProperty =
            DependencyProperty.Register(nameof(Message), typeof(string), typeof(MessagePrompt));
        /// <summary>
        /// The captions are typed object rather than string, so a host can supply any button
        /// content, not only text.
        /// </summary>
        public static readonly DependencyProperty ConfirmTextProperty =
            DependencyProperty.Register(nameof(ConfirmText), typeof(object), typeof(MessagePrompt));
        public static readonly DependencyProperty CancelTextProperty =
            DependencyProperty.Register(nameof(CancelText), typeof(object), typeof(MessagePrompt));
        public static readonly DependencyProperty ConfirmCommandProperty =
            DependencyProperty.Register(nameof(ConfirmCommand), typeof(ICommand), typeof(MessagePrompt));
        public static readonly DependencyProperty CancelCommandProperty =
            DependencyProperty.Register(nameof(CancelCommand), typeof(ICommand), typeof(MessagePrompt));

        public MessagePrompt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The CLR wrappers only call GetValue and SetValue; WPF bindings go to the dependency
        /// property directly, so logic added here would not run for bound values.
        /// </summary>
        public string Message
        {
            get => (string)GetValue(MessageProperty);
            set => SetValue(MessageProperty, value);
        }

        public object ConfirmText
        {
            get => GetValue(ConfirmTextProperty);
            set => SetValue(ConfirmTextProperty, value);
        }

        public object CancelText
        {
            get => GetValue(CancelTextProperty);
            set => SetValue(CancelTextProperty, value);
        }

        public ICommand ConfirmCommand
        {
            get => (ICommand)GetValue(ConfirmCommandProperty);
            set => SetValue(ConfirmCommandProperty, value);
        }

        public ICommand CancelCommand
        {
            get => (ICommand)GetValue(CancelCommandProperty);
            set => SetValue(CancelCommandProperty, value);
        }
    }
}

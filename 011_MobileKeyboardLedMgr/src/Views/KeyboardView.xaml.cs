/*
 * Implements rubber-band selection of keys on the keyboard view. A mouse down starts tracking and
 * captures the mouse on KeyboardViewGrid, each move resizes DragSelectionBox between the press
 * point and the pointer, and mouse up releases the capture and applies the box to whichever
 * keyboard is editable. Applying collects the key toggle buttons whose bounds meet the box and
 * hands their KeyUiData either to the UpdateMultipleKeys event for the main keyboard or to the key
 * group being edited. All three handlers do nothing unless a keyboard is editable and the profile
 * is on and not the default.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using MobileKeyboardLedMgr.Controls;
using MobileKeyboardLedMgr.Events;
using MobileKeyboardLedMgr.Models;
using Prism.Events;

namespace MobileKeyboardLedMgr.Views
{
    /// <summary>
    /// Interaction logic for KeyboardView.xaml
    /// </summary>
    public partial class KeyboardView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// The box is shown only once the pointer has moved at least this far on either axis:
        /// moving 3 across and 4 down keeps it collapsed, while moving 6 across shows it.
        /// </summary>
        private const double DRAG_TOLERANCE = 5.0F;
        private readonly IEventAggregator _events;

        /// <summary>
        /// Collected once when the grid loads and reused for every main keyboard selection, whereas
        /// key group buttons are searched again on each selection.
        /// </summary>
        private List<System.Windows.Controls.Primitives.ToggleButton> mainKeyToggleButtons;
        private bool _isMouseBeingTracked = false;
        private Point mouseDownPos;

        public KeyboardView(Interfaces.IKeyboardProfileManager keyboardProfileMgr, IEventAggregator events)
        {
            InitializeComponent();
            this.DataContext = keyboardProfileMgr;
            _events = events;

            // Registered with handledEventsToo set to true, since button controls such as the key
            // ToggleButtons mark presses as handled and those presses would otherwise never reach
            // this handler.
            this.AddHandler(MouseDownEvent, new MouseButtonEventHandler(KeyboardViewGrid_MouseDown), true);
        }

        private void KeyboardViewGrid_Loaded(object sender, RoutedEventArgs e)
        {
            mainKeyToggleButtons = FindKeyboardToggleButtonsOnUi(KeyboardControlUi.KeyboardItemControl);
        }

        private void KeyboardViewGrid_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (!IsMainKeyboardEditable() && !IsKeyGroupKeyboardEditable())
                return;

            if (!IsOnAndNotDefaultProfile())
                return;

            // An unhandled press began on empty space and starts a drag. A handled press starts
            // one only when it came from inside a key button, so presses handled by other controls
            // are left alone.
            if (!e.Handled)
            {
                BeginCapturingMouseDragEvent(e);
                return;
            }

            if (e.Handled && e.OriginalSource is FrameworkElement && IsAncestorAKeyToggleButton((FrameworkElement)e.OriginalSource))
            {
                BeginCapturingMouseDragEvent(e);
            }
        }

        private void KeyboardViewGrid_MouseMove(object sender, MouseEventArgs e)
        {
            if (!IsMainKeyboardEditable() && !IsKeyGroupKeyboardEditable())
                return;

            if (!IsOnAndNotDefaultProfile())
                return;

            if (_isMouseBeingTracked)
            {
                Point currentMousePosition = e.GetPosition(KeyboardViewGrid);
                double deltaX = Math.Abs(mouseDownPos.X - currentMousePosition.X);
                double deltaY = Math.Abs(mouseDownPos.Y - currentMousePosition.Y);

                if (deltaX < DRAG_TOLERANCE && deltaY < DRAG_TOLERANCE)
                {
                    DragSelectionBox.Visibility = Visibility.Collapsed;
                }
                else
                {
                    DragSelectionBox.Visibility = Visibility.Visible;
                }

                // The box always spans from the press point to the pointer in either direction: a
                // press at (100, 50) dragged to (40, 80) gives left 40, width 60, top 50, height
                // 30. Position and size stay current even while the box is collapsed, because
                // ApplyDragSelection reads them.
                if (mouseDownPos.X < currentMousePosition.X)
                {
                    Canvas.SetLeft(DragSelectionBox, mouseDownPos.X);
                    DragSelectionBox.Width = currentMousePosition.X - mouseDownPos.X;
                }
                else
                {
                    Canvas.SetLeft(DragSelectionBox, currentMousePosition.X);
                    DragSelectionBox.Width = mouseDownPos.X - currentMousePosition.X;
                }

                if (mouseDownPos.Y < currentMousePosition.Y)
                {
                    Canvas.SetTop(DragSelectionBox, mouseDownPos.Y);
                    DragSelectionBox.Height = currentMousePosition.Y - mouseDownPos.Y;
                }
                else
                {
                    Canvas.SetTop(DragSelectionBox, currentMousePosition.Y);
                    DragSelectionBox.Height = mouseDownPos.Y - currentMousePosition.Y;
                }
            }
        }

        private void KeyboardViewGrid_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (!IsMainKeyboardEditable() && !IsKeyGroupKeyboardEditable())
                return;

            if (!IsOnAndNotDefaultProfile())
                return;

            // The flag is read before it is cleared, so a mouse up with no tracked press only
            // hides the box and releases capture.
            bool isFinalDragSelection = _isMouseBeingTracked;
            _isMouseBeingTracked = false;

            KeyboardViewGrid.ReleaseMouseCapture();
            DragSelectionBox.Visibility = Visibility.Collapsed;

            if (isFinalDragSelection)
                ApplyDragSelection();
        }

        private void BeginCapturingMouseDragEvent(MouseButtonEventArgs e)
        {
            // Capturing the mouse keeps MouseMove and MouseUp coming to the grid while the pointer
            // is outside it. The box is reset to zero size at the press point so that a previous
            // selection does not reappear.
            _isMouseBeingTracked = true;
            mouseDownPos = e.GetPosition(KeyboardViewGrid);
            KeyboardViewGrid.CaptureMouse();
            Canvas.SetLeft(DragSelectionBox, mouseDownPos.X);
            Canvas.SetTop(DragSelectionBox, mouseDownPos.Y);
            DragSelectionBox.Width = 0.0F;
            DragSelectionBox.Height = 0.0F;
        }

        /// <summary>
        /// Walks up the visual tree from the element's parent and returns true at the first
        /// ContentControl whose DataContext is KeyUiData, which is how a key's button is
        /// recognised; reaching the root returns false.
        /// </summary>
        private bool IsAncestorAKeyToggleButton(DependencyObject child)
        {
            DependencyObject parent = VisualTreeHelper.GetParent(child);
            if (parent == null)
                return false;

            if (parent is ContentControl)
            {
                ContentControl keyToggleButton = (ContentControl)parent;
                if (keyToggleButton.DataContext is Models.KeyUiData)
                    return true;
            }

            return IsAncestorAKeyToggleButton(parent);
        }

        private void ApplyDragSelection()
        {
            List<KeyUiData> keysToUpdate = new List<KeyUiData>();
            
            double x = Canvas.GetLeft(DragSelectionBox);
            double y = Canvas.GetTop(DragSelectionBox);
            double width = DragSelectionBox.Width;
            double height = DragSelectionBox.Height;
            Rect selectionRect = new Rect(x, y, width, height);             // Creating a rectangle for selecting the area

            Rect keyboardRect = new Rect();
            List<System.Windows.Controls.Primitives.ToggleButton> keyboardToggleButtons = new List<System.Windows.Controls.Primitives.ToggleButton>();

            // The main keyboard takes precedence when both keyboards are editable; with neither
            // editable, nothing is applied.
            if (IsMainKeyboardEditable())
            {
                keyboardToggleButtons = mainKeyToggleButtons;
                keyboardRect = CalculateRectRelativeToParent(KeyboardControlViewBox, KeyboardViewGrid);
            }
            else if (IsKeyGroupKeyboardEditable())
            {
                keyboardRect = CalculateRectRelativeToParent(KeyGroupEditor.KeyGroupKeyboardControlViewBox, KeyboardViewGrid);
                keyboardToggleButtons = FindKeyboardToggleButtonsOnUi(KeyGroupEditor.KeyGroupKeyboardControlUi.KeyboardItemControl);
            }
            else
            {
                return;
            }
            
            // The whole keyboard area is tested first, so a box outside it skips the per-key
            // checks; all rectangles are in KeyboardViewGrid coordinates.
            if (selectionRect.IntersectsWith(keyboardRect))
            {
                foreach (var button in keyboardToggleButtons)
                {
                    Rect buttonRect = CalculateRectRelativeToParent(button, KeyboardViewGrid);
                    if (selectionRect.IntersectsWith(buttonRect))
                        keysToUpdate.Add((KeyUiData)button.DataContext);
                }
            }

            // An empty hit list sends nothing; main keyboard keys go out through the event, while
            // key group keys go straight to that group's KeyboardUiData.
            if (keysToUpdate.Count > 0)
            {
                if (IsMainKeyboardEditable())
                {
                    _events.GetEvent<UpdateMultipleKeys>().Publish(keysToUpdate);
                }
                else if (IsKeyGroupKeyboardEditable())
                {
                    ((Models.KeyboardProfileManager)this.DataContext).KeyGroupToEdit.KeyboardUiData.UpdateMultipleKeys(keysToUpdate);
                }
            }
        }

        /// <summary>
        /// Expects two nested ItemsControls: each row container holds an inner ItemsControl whose
        /// item containers each hold one ToggleButton. ContainerFromIndex yields null for a
        /// container that has not been generated, and the child search then returns null, so such
        /// rows or keys are skipped. A null control gives an empty list.
        /// </summary>
        private List<System.Windows.Controls.Primitives.ToggleButton> FindKeyboardToggleButtonsOnUi(ItemsControl targetKeyboardItemControl)
        {
            List<System.Windows.Controls.Primitives.ToggleButton> keyboardToggleButtons = new List<System.Windows.Controls.Primitives.ToggleButton>();

            if (targetKeyboardItemControl != null)
            {
                ItemsControl keyboardItemControl = targetKeyboardItemControl;
                for (int i = 0; i < keyboardItemControl.Items.Count; i++)
                {
                    var row = keyboardItemControl.ItemContainerGenerator.ContainerFromIndex(i);

                    var rowItemControl = FindChildInVisualTree<ItemsControl>(row);
                    if (rowItemControl != null)
                    {
                        for (int j = 0; j < rowItemControl.Items.Count; j++)
                        {
                            var rowToggleButton = rowItemControl.ItemContainerGenerator.ContainerFromIndex(j);
                            var toggleButton = FindChildInVisualTree<System.Windows.Controls.Primitives.ToggleButton>(rowToggleButton);
                            if (toggleButton != null)
                            {
                                keyboardToggleButtons.Add(toggleButton);
                            }
                        }
                    }
                }
            }

            return keyboardToggleButtons;
        }

        /// <summary>
        /// Depth-first search in child-index order that returns the first descendant of type T,
        /// without testing parent itself; a null parent or no match gives null.
        /// </summary>
        private T FindChildInVisualTree<T>(DependencyObject parent) where T : DependencyObject
        {
            if (parent == null)
                return null;

            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);

                if (child is T)
                    return (T)child;
                else
                {
                    T childResult = FindChildInVisualTree<T>(child);
                    if (childResult != null)
                        return childResult;
                }
            }

            return null;
        }

        private Rect CalculateRectRelativeToParent(FrameworkElement child, Visual parent)
        {
            // TransformBounds returns the axis-aligned bounds of the transformed rectangle, so any
            // scaling between child and parent is included; TransformToAncestor throws if parent
            // is not an ancestor of child.
            return child.TransformToAncestor(parent).TransformBounds(new Rect(0, 0, child.ActualWidth, child.ActualHeight));
        }

        /// <summary>
        /// These checks cast DataContext to KeyboardProfileManager, so the cast throws whenever the
        /// injected profile manager is any other class.
        /// </summary>
        private bool IsMainKeyboardEditable()
        {
            return ((KeyboardProfileManager)this.DataContext).KeyboardUiData.Editable;
        }

        private bool IsKeyGroupKeyboardEditable()
        {
            var keyGroupToEdit = ((KeyboardProfileManager)this.DataContext).KeyGroupToEdit;
            return keyGroupToEdit == null ? false : keyGroupToEdit.KeyboardUiData.Editable;
        }

        private bool IsOnAndNotDefaultProfile()
        {
            return ((KeyboardProfileManager)this.DataContext).OnAndNotDefault;
        }
    }
}

// Stand-in for gong-wpf-dragdrop: reordering the items of one list by dragging them.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace GongSolutions.Wpf.DragDrop;

public static class DragDrop
{
    public static readonly DependencyProperty IsDragSourceProperty = DependencyProperty.RegisterAttached(
        "IsDragSource", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDragSourceChanged));

    public static readonly DependencyProperty IsDropTargetProperty = DependencyProperty.RegisterAttached(
        "IsDropTarget", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDropTargetChanged));

    private static readonly DependencyProperty DragStartProperty = DependencyProperty.RegisterAttached(
        "DragStart", typeof(Point?), typeof(DragDrop));

    public static bool GetIsDragSource(UIElement target) => (bool)target.GetValue(IsDragSourceProperty);
    public static void SetIsDragSource(UIElement target, bool value) => target.SetValue(IsDragSourceProperty, value);
    public static bool GetIsDropTarget(UIElement target) => (bool)target.GetValue(IsDropTargetProperty);
    public static void SetIsDropTarget(UIElement target, bool value) => target.SetValue(IsDropTargetProperty, value);

    private static void OnIsDragSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not ItemsControl list)
        {
            return;
        }

        list.PreviewMouseLeftButtonDown -= OnMouseDown;
        list.PreviewMouseMove -= OnMouseMove;
        if ((bool)e.NewValue)
        {
            list.PreviewMouseLeftButtonDown += OnMouseDown;
            list.PreviewMouseMove += OnMouseMove;
        }
    }

    private static void OnIsDropTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is ItemsControl list)
        {
            list.AllowDrop = (bool)e.NewValue;
            list.Drop -= OnDrop;
            if ((bool)e.NewValue)
            {
                list.Drop += OnDrop;
            }
        }
    }

    private static void OnMouseDown(object sender, MouseButtonEventArgs e)
    {
        var list = (ItemsControl)sender;
        list.SetValue(DragStartProperty, e.GetPosition(list));
    }

    private static void OnMouseMove(object sender, MouseEventArgs e)
    {
        var list = (ItemsControl)sender;
        if (e.LeftButton != MouseButtonState.Pressed || list.GetValue(DragStartProperty) is not Point start)
        {
            return;
        }

        var moved = e.GetPosition(list) - start;
        if (System.Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance &&
            System.Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance)
        {
            return;
        }

        list.ClearValue(DragStartProperty);
        var item = ItemAt(list, e.OriginalSource as DependencyObject);
        if (item != null)
        {
            System.Windows.DragDrop.DoDragDrop(list, new DataObject(typeof(DragDrop), new object[] { list, item }), DragDropEffects.Move);
        }
    }

    /// <summary>
    /// Moves the dragged item to the place of the item it is dropped on, when both are of the
    /// same list.
    /// </summary>
    private static void OnDrop(object sender, DragEventArgs e)
    {
        var list = (ItemsControl)sender;
        if (e.Data.GetData(typeof(DragDrop)) is not object[] { Length: 2 } dragged || dragged[0] != list ||
            (list.ItemsSource ?? list.Items) is not IList items)
        {
            return;
        }

        var target = ItemAt(list, e.OriginalSource as DependencyObject);
        var newIndex = target == null ? items.Count - 1 : items.IndexOf(target);
        var oldIndex = items.IndexOf(dragged[1]);
        if (oldIndex < 0 || newIndex < 0 || oldIndex == newIndex)
        {
            return;
        }

        items.RemoveAt(oldIndex);
        items.Insert(newIndex, dragged[1]);
        e.Handled = true;
    }

    private static object ItemAt(ItemsControl list, DependencyObject source)
    {
        var container = source;
        while (container != null && list.ItemContainerGenerator.ItemFromContainer(container) == DependencyProperty.UnsetValue)
        {
            container = container is Visual ? VisualTreeHelper.GetParent(container) : null;
        }

        return container == null ? null : list.ItemContainerGenerator.ItemFromContainer(container);
    }
}

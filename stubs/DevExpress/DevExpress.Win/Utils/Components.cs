// Stand-in for DevExpress.Utils.Behaviors, DragDrop, MVVM and Animation: components the designer attaches to views.
// Drag and drop between rows and page transitions are not performed by the stand-in.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils.Behaviors
{
    public abstract class Behavior { }

    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Ignores both arguments, unlike DevExpress, where this attaches the behaviors, such as
        /// drag and drop, to the target.
        /// </summary>
        public void SetBehaviors(object target, Behavior[] behaviors) { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.DragDrop
{
    public enum InsertType { None, Before, After }

    public class DragDropBehavior : Behaviors.Behavior
    {
        public static DragDropBehavior Create(Type sourceType, bool allowDrop, bool allowDrag, bool insert, bool useDefaultDragDrop, DragDropEvents events) => new DragDropBehavior();
    }

    public class DragOverEventArgs : EventArgs
    {
        public object Data { get; set; }
        public InsertType InsertType { get; set; }
    }
    public delegate void DragOverEventHandler(object sender, DragOverEventArgs e);

    public class DragDropEventArgs : DragOverEventArgs
    {
        public object Target { get; set; }
    }
    public delegate void DragDropEventHandler(object sender, DragDropEventArgs e);

    public class DragDropEvents : Component
    {
        public DragDropEvents() { }
        public DragDropEvents(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Never raised here, unlike DevExpress, which raises both while rows are dragged.
        /// </summary>
        public event DragOverEventHandler DragOver;
        public event DragDropEventHandler DragDrop;
    }
}

namespace DevExpress.Utils.MVVM
{
    /// <summary>Holds a view's view model: GetViewModel gives one instance of ViewModelType.</summary>
    public class MVVMContext : Component, ISupportInitialize
    {
        object viewModel;
        public MVVMContext() { }
        public MVVMContext(IContainer container) { container?.Add(this); }
        public ContainerControl ContainerControl { get; set; }
        public Type ViewModelType { get; set; }
        /// <summary>
        /// Uses a plain instance of ViewModelType, unlike DevExpress, which creates a generated
        /// subclass of a POCO view model that raises change notifications.
        /// </summary>
        public TViewModel GetViewModel<TViewModel>() => (TViewModel)(viewModel ?? (viewModel = Activator.CreateInstance(ViewModelType ?? typeof(TViewModel))));

        /// <summary>Binds a control's property (named by the selector) to a property of the view model: the control takes
        /// the view model's value at once, and each change of the control's value is written to the view model.</summary>
        public void SetBinding<TControl, TValue>(TControl control, System.Linq.Expressions.Expression<Func<TControl, TValue>> selector, string propertyName) where TControl : Control
        {
            var body = selector.Body is System.Linq.Expressions.UnaryExpression u ? u.Operand : selector.Body;
            var member = ((System.Linq.Expressions.MemberExpression)body).Member.Name;
            var viewModel = GetViewModel<object>();
            var source = TypeDescriptor.GetProperties(viewModel)[propertyName];
            var target = TypeDescriptor.GetProperties(control)[member];
            target.SetValue(control, source.GetValue(viewModel));
            target.AddValueChanged(control, (s, e) =>
            {
                var value = target.GetValue(control);
                var type = Nullable.GetUnderlyingType(source.PropertyType) ?? source.PropertyType;
                source.SetValue(viewModel, value == null || value is DBNull ? null
                    : type.IsInstanceOfType(value) ? value : type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type));
            });
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Animation
{
    public enum PushEffectOptions { FromLeft, FromRight }
    public class PushAnimationParameters { public PushEffectOptions EffectOptions { get; set; } }
    public abstract class BaseTransition { }
    public class PushTransition : BaseTransition { public PushAnimationParameters Parameters { get; } = new PushAnimationParameters(); }

    public class Transition
    {
        public Control Control { get; set; }
        public BaseTransition TransitionType { get; set; }
    }

    /// <summary>Animated page changes; the stand-in changes pages at once.</summary>
    public class TransitionManager : Component
    {
        public TransitionManager() { }
        public TransitionManager(IContainer container) { container?.Add(this); }
        public System.Collections.ObjectModel.Collection<Transition> Transitions { get; } = new System.Collections.ObjectModel.Collection<Transition>();
        /// <summary>
        /// Both calls do nothing, so a page change shows without the animation DevExpress plays
        /// from StartTransition to EndTransition.
        /// </summary>
        public void StartTransition(Control control) { }
        public void EndTransition() { }
    }
}

/*
 * Runs Command when the named event of the element it is attached to fires. The command gets
 * CommandParameter, or the event's arguments when no parameter is set. The behavior takes the
 * element's binding context, so the command can be bound to the element's model.
 */
using System;
using System.Reflection;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Behaviors
{
    public class EventToCommandBehavior : Behavior<VisualElement>
    {
        public static readonly BindableProperty EventNameProperty =
            BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior), null,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    // The cast holds because this property is only created for
                    // EventToCommandBehavior.
                    var behavior = (EventToCommandBehavior)bindable;
                    // Before attaching there is nothing to swap, because OnAttachedTo hooks the
                    // current EventName.
                    if (behavior.AssociatedObject == null)
                        return;

                    behavior.RemoveEventHandler((string)oldValue);
                    behavior.AddEventHandler((string)newValue);
                });

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior), null);

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior), null);

        /// <summary>
        /// The exact delegate instance is kept so it can be removed later. Only one event is hooked
        /// at a time.
        /// </summary>
        Delegate eventHandler;

        public VisualElement AssociatedObject { get; private set; }

        public string EventName
        {
            get { return (string)GetValue(EventNameProperty); }
            set { SetValue(EventNameProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        protected override void OnAttachedTo(VisualElement bindable)
        {
            base.OnAttachedTo(bindable);
            AssociatedObject = bindable;

            if (bindable.BindingContext != null)
                BindingContext = bindable.BindingContext;
            // Subscribing here makes later binding-context changes of the element follow through
            // to the behavior as well.
            bindable.BindingContextChanged += OnBindingContextChanged;

            AddEventHandler(EventName);
        }

        protected override void OnDetachingFrom(VisualElement bindable)
        {
            // The handler is removed before AssociatedObject is cleared, because
            // RemoveEventHandler reads it.
            RemoveEventHandler(EventName);

            bindable.BindingContextChanged -= OnBindingContextChanged;
            AssociatedObject = null;
            base.OnDetachingFrom(bindable);
        }

        void OnBindingContextChanged(object sender, EventArgs e)
        {
            BindingContext = AssociatedObject.BindingContext;
        }

        void AddEventHandler(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                return;

            // GetRuntimeEvent finds public events of the element's runtime type, including
            // inherited ones. An unknown name throws here, from either attaching or setting
            // EventName.
            var eventInfo = AssociatedObject.GetType().GetRuntimeEvent(name);
            if (eventInfo == null)
                throw new ArgumentException(string.Format("EventToCommandBehavior: het event '{0}' bestaat niet", name));

            var methodInfo = typeof(EventToCommandBehavior).GetTypeInfo().GetDeclaredMethod(nameof(OnEvent));
            // OnEvent takes (object, object), so CreateDelegate can bind it to the event's own
            // handler type when that type's parameters are reference types.
            eventHandler = methodInfo.CreateDelegate(eventInfo.EventHandlerType, this);
            eventInfo.AddEventHandler(AssociatedObject, eventHandler);
        }

        void RemoveEventHandler(string name)
        {
            // Returns early if no event was hooked, so there is nothing to remove.
            if (string.IsNullOrWhiteSpace(name) || eventHandler == null)
                return;

            var eventInfo = AssociatedObject.GetType().GetRuntimeEvent(name);
            eventInfo?.RemoveEventHandler(AssociatedObject, eventHandler);
            // The delegate is cleared so a second removal does nothing.
            eventHandler = null;
        }

        void OnEvent(object sender, object eventArgs)
        {
            if (Command == null)
                return;

            var parameter = CommandParameter ?? eventArgs;

            // CanExecute is given the same parameter that Execute would receive.
            if (Command.CanExecute(parameter))
                Command.Execute(parameter);
        }
    }
}

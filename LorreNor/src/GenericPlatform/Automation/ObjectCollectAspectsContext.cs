/*
 * Carries one ObjectOverview and two stacks shared with whoever created the context. Handlers use
 * it to push further values for processing, to push conversion requests that carry this same
 * context, and to add aspects directly to the overview. Both stacks are concurrent, so several
 * workers may push at once, and items come back out last-in first-out.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using LorreNor.GenericPlatform.Entities;

namespace LorreNor.GenericPlatform.Automation
{
    [SuppressMessage("ReSharper", "UnusedMethodReturnValue.Global")]
    public sealed class ObjectCollectAspectsContext
    {
        private readonly ConcurrentStack<object> processingStack;
        private readonly ConcurrentStack<ObjectConvertRequest<ObjectCollectAspectsContext>> convertingStack;

        public ObjectCollectAspectsContext(ConcurrentStack<object> processingStack, ConcurrentStack<ObjectConvertRequest<ObjectCollectAspectsContext>> convertingStack, ObjectOverview objectOverview)
        {
            this.ObjectOverview = objectOverview ?? throw new ArgumentNullException(nameof(objectOverview));
            this.processingStack = processingStack ?? throw new ArgumentNullException(nameof(processingStack));
            this.convertingStack = convertingStack ?? throw new ArgumentNullException(nameof(convertingStack));
        }

        public ObjectOverview ObjectOverview { get; }

        public void AddToProcessing(object value)
        {
            // Null values are dropped without being pushed.
            if (value == null) return;

            this.processingStack.Push(value);
        }

        public void AddToConvert(Action<ObjectConvertRequest<ObjectCollectAspectsContext>> reduceAction, Type targetType, IEnumerable inValues)
        {
            // Nothing is converted here; the request is only queued. It holds this context, so the
            // same overview and stacks travel with it.
            var convertRequest = new ObjectConvertRequest<ObjectCollectAspectsContext>(this, reduceAction, targetType, inValues);
            this.convertingStack.Push(convertRequest);
        }

        public void AddAspect<TValue>(string key, string aspectName, TValue typedValue, int priority, Func<TValue, object> converter)
        {
            // Each overload forwards to the matching Aspect.Create overload, and any argument left
            // out takes whatever default Aspect.Create applies.
            this.ObjectOverview.Aspects.AddAspect(Aspect.Create(key, aspectName, typedValue, priority, converter));
        }

        public void AddAspect<TValue>(string key, string aspectName, TValue typedValue, int priority)
        {
            this.ObjectOverview.Aspects.AddAspect(Aspect.Create(key, aspectName, typedValue, priority));
        }

        public void AddAspect<TValue>(string key, string aspectName, TValue typedValue)
        {
            this.ObjectOverview.Aspects.AddAspect(Aspect.Create(key, aspectName, typedValue));
        }
        
        public void AddAspect<TValue>(string key, string aspectName, TValue typedValue, Func<TValue, object> converter)
        {
            this.ObjectOverview.Aspects.AddAspect(Aspect.Create(key, aspectName, typedValue, converter));
        }
    }

}

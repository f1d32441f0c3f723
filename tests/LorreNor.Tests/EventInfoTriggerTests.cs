/*
 * Each test runs a value through Collect, which wires a trigger service, an adapter factory and a
 * collect-aspects context around a fresh ObjectOverview, runs every action the factory hands out,
 * and returns the overview so its aspects can be checked. The first test expects an event record
 * to yield one Message aspect per message field. The second expects nothing for a plain string, or
 * for a batch name other than the default.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using LorreNor.GenericPlatform.Automation;
using Xunit;

namespace LorreNor.Tests
{
    /// <summary>
    /// The preview batch's EventInfoTrigger as the automation joins it: batches of the visitor trigger service, the
    /// collect-aspects actions AdapterFactory takes for a value, the aspects they add to the value's overview.
    /// </summary>
    public class EventInfoTriggerTests
    {
        static ObjectOverview Collect(object value, string batch = "PreviewProcessingBatchName")
        {
            // The service and the factory get the same batch name, so the OtherBatch case differs
            // from the default only in that name.
            var service = new GenericPlatformVisitorTriggerService(new[] { new KeyValuePair<string, Type>(batch, typeof(EventInfoTrigger)) });
            var factory = new AdapterFactory(service, batch, typeof(CollectAspectsAction<ObjectCollectAspectsContext>));
            var overview = new ObjectOverview(value);
            // The two stacks start empty; the overview passed here is the one the actions write
            // into and the one Collect returns.
            var context = new ObjectCollectAspectsContext(new ConcurrentStack<object>(), new ConcurrentStack<ObjectConvertRequest<ObjectCollectAspectsContext>>(), overview);
            // The predicate accepts every action type, so all actions the factory takes for this
            // value and context are run, in the order it yields them.
            foreach (var action in factory.TakeActions<ObjectCollectAspectsContext, CollectAspectsAction<ObjectCollectAspectsContext>>(t => true, context, value))
                action.Action(context, value);
            return overview;
        }

        [Fact]
        public void An_event_record_gets_its_four_message_aspects_in_the_preview_batch()
        {
            var aspects = Collect(new ObjectProcessingEventInfo { TechnicalMessage = "NullReference at 12", Description = "Сбой разбора", DisplayName = "Ошибка", DisplayMessage = "Не удалось построить обзор" }).Aspects;
            // Keys and expected texts are paired by position: TechnicalMessage goes to EventInfo,
            // Description to Description, DisplayName to DisplayName and DisplayMessage to
            // DisplayValue, each as a single aspect.
            Assert.Equal(new[] { "NullReference at 12", "Сбой разбора", "Ошибка", "Не удалось построить обзор" },
                new[] { ObjectAspectKey.EventInfo, ObjectAspectKey.Description, ObjectAspectKey.DisplayName, ObjectAspectKey.DisplayValue }
                    .Select(k => aspects.GetAspect(k).Single().GetStringValue()));
            Assert.All(aspects.Values.SelectMany(a => a), a => Assert.Equal("Message", a.AspectKind));
        }

        [Fact]
        public void Other_values_and_triggers_of_other_batches_add_no_aspects()
        {
            Assert.Empty(Collect("plain text").Aspects);
            // Same trigger type and value kind as the first test, only under the batch name
            // OtherBatch.
            Assert.Empty(Collect(new ObjectProcessingEventInfo { TechnicalMessage = "x" }, "OtherBatch").Aspects);
        }
    }
}

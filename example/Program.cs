// Example caller of the library: plays the host that starts a harness with a provider.
using System;
using System.Threading;
using System.Threading.Tasks;
using Caliburn.Micro;
using Caliburn.Micro.Extensions;
using FensaFen.Application.Framework.Core.Persistence;

var events = new EventAggregator();
events.SubscribeOnPublishedThread(new Harness());
await events.PublishOnCurrentThreadAsync(new StartHarnessMessage(new NamedProvider(args[0])));

record NamedProvider(string Name) : IEntityManagerProvider;

class Harness : IHandle<StartHarnessMessage> {
  public Task HandleAsync(StartHarnessMessage message, CancellationToken cancellationToken) {
    Console.WriteLine($"Harness started with the provider {((NamedProvider)message.EntityManagerProvider).Name}");
    return Task.CompletedTask;
  }
}

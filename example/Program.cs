// Example caller of the library: plays the host that starts a harness with a provider,
// and a test that runs a finder whose Execute it overrides.
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Caliburn.Micro;
using Caliburn.Micro.Extensions;
using FensaFen.Application.Framework.Core.Persistence;
using FensaFen.EntityModel;
using FensaFen.TestSupport.EntityModel;

var events = new EventAggregator();
events.SubscribeOnPublishedThread(new Harness());
await events.PublishOnCurrentThreadAsync(new StartHarnessMessage(new NamedProvider(args[0])));

IEntityFinder finder = new RowsFinder(args.Skip(1).ToArray());
finder.Execute();
Console.WriteLine($"QueryStrategy {finder.QueryStrategy}, WasFetched {finder.WasFetched}");
foreach (var row in (string[])finder.Result) Console.WriteLine(row);

record NamedProvider(string Name) : IEntityManagerProvider;

class Harness : IHandle<StartHarnessMessage> {
  public Task HandleAsync(StartHarnessMessage message, CancellationToken cancellationToken) {
    Console.WriteLine($"Harness started with the provider {((NamedProvider)message.EntityManagerProvider).Name}");
    return Task.CompletedTask;
  }
}

class RowsFinder : EntityFinderStub {
  readonly string[] m_Rows;

  public RowsFinder(string[] rows) : base(null) {
    m_Rows = rows;
  }

  public override void Execute() {
    Result = m_Rows;
    WasFetched = m_Rows.Length > 0;
  }
}

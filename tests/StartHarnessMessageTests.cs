/*
 * Checks that StartHarnessMessage, taken from each of two aliased assemblies, keeps the provider
 * given to its constructor.
 */
extern alias Part1;
extern alias Part2;
using FensaFen.Application.Framework.Core.Persistence;
using Xunit;

public class StartHarnessMessageTests {
  class Provider : IEntityManagerProvider {
  }

  [Fact]
  public void EachCopyCarriesTheProviderItWasGiven() {
    var provider = new Provider();
    // Assert.Same needs the very instance passed in, not an equal one.
    Assert.Same(provider, new Part1::Caliburn.Micro.Extensions.StartHarnessMessage(provider).EntityManagerProvider);
    Assert.Same(provider, new Part2::Caliburn.Micro.Extensions.StartHarnessMessage(provider).EntityManagerProvider);
  }
}

/*
 * Checks that a finder built on EntityFinderStub starts with its query, Normal strategy and no
 * result, and that what an overriding Execute writes survives Reset.
 */
using FensaFen.EntityModel;
using FensaFen.TestSupport.EntityModel;
using Xunit;

public class EntityFinderStubTests {
  class Query : IEntityQuery {
  }

  class FetchingFinder : EntityFinderStub {
    public FetchingFinder(IEntityQuery query) : base(query) {
    }

    public override void Execute() {
      Result = "rows";
      WasFetched = true;
    }
  }

  [Fact]
  public void KeepsWhatTheOverriddenExecuteWrote() {
    var query = new Query();
    IEntityFinder finder = new FetchingFinder(query);
    Assert.Same(query, finder.Query);
    Assert.Equal(QueryStrategy.Normal, finder.QueryStrategy);
    Assert.Null(finder.Result);

    finder.Execute();
    // Reset runs after Execute, so the asserts below show it leaves Result and WasFetched as
    // Execute set them.
    finder.Reset();
    Assert.Equal("rows", finder.Result);
    Assert.True(finder.WasFetched);
  }
}

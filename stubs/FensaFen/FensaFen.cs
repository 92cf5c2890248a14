// Stand-in for the maker's entity model and application framework, which no registry serves:
// only the types that the parts use.
using System;
using System.Collections;

namespace FensaFen.Application.Framework.Core.Persistence {
  public interface IEntityManagerProvider {
  }
}

namespace FensaFen.EntityModel {
  public interface IEntityQuery {
  }

  public interface IEntityQuerySurrogate {
  }

  public enum QueryStrategy { Normal }

  public enum FetchStrategy {
  }

  public interface IEntityFinder {
    IEntityQuery Query { get; set; }
    QueryStrategy QueryStrategy { get; set; }
    IEntityQuery ServerQuery { get; set; }
    IEntityQuerySurrogate ServerQuerySurrogate { get; set; }
    Boolean IsExecuteQuery { get; set; }
    void Execute();
    void ExecuteFind(Guid queryId);
    Boolean IsAsync { get; set; }
    Boolean Cancelled { get; set; }
    void Reset();
    Object Result { get; set; }
    IList ChangedObjects { get; set; }
    Boolean WasFetched { get; set; }
    FetchStrategy ResolvedFetchStrategy { get; set; }
    Boolean CompletedSynchronously { get; set; }
  }
}

/*
 * An IEntityFinder for tests in which every property only stores and returns its backing field,
 * and Execute, ExecuteFind and Reset have empty virtual bodies. A test assigns the state it needs,
 * such as Result, ChangedObjects or WasFetched, or subclasses the finder to give the methods
 * behaviour.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using FensaFen.EntityModel;

namespace FensaFen.TestSupport.EntityModel {
  internal class EntityFinderStub : IEntityFinder {
    IEntityQuery m_Query;
    QueryStrategy m_QueryStrategy;
    IEntityQuery m_ServerQuery;
    IEntityQuerySurrogate m_ServerQuerySurrogate;
    Boolean          m_IsExecuteQuery;
    Boolean          m_IsAsync;
    Boolean          m_Cancelled;
    Object           m_Result;
    IList            m_ChangedObjects;
    Boolean          m_WasFetched;
    FetchStrategy    m_ResolvedFetchStrategy;
    Boolean          m_CompletedSynchronously;

    /// <summary>
    /// Only Query and QueryStrategy are set here; the other fields keep their defaults (null
    /// references, false flags).
    /// </summary>
    public EntityFinderStub(IEntityQuery query) {
      this.Query = query;
      this.QueryStrategy = QueryStrategy.Normal;
    }

    public IEntityQuery Query {
      get { return m_Query; }
      set { m_Query = value; }
    }

    public QueryStrategy QueryStrategy {
      get { return m_QueryStrategy; }
      set { m_QueryStrategy = value; }
    }

    public IEntityQuery ServerQuery {
      get { return m_ServerQuery; }
      set { m_ServerQuery = value; }
    }

    public IEntityQuerySurrogate ServerQuerySurrogate {
      get { return m_ServerQuerySurrogate; }
      set { m_ServerQuerySurrogate = value; }
    }

    public Boolean IsExecuteQuery {
      get { return m_IsExecuteQuery; }
      set { m_IsExecuteQuery = value; }
    }

    /// <summary>
    /// Changes no state, so Result and the flags stay as the test assigned them unless a subclass
    /// overrides this.
    /// </summary>
    public virtual void Execute() {
    }

    public virtual void ExecuteFind(Guid queryId) {
    }

    public Boolean IsAsync {
      get { return m_IsAsync; }
      set { m_IsAsync = value; }
    }

    public Boolean Cancelled {
      get { return m_Cancelled; }
      set { m_Cancelled = value; }
    }

    /// <summary>
    /// Clears nothing: Cancelled, Result and the other fields keep their values after a call.
    /// </summary>
    public virtual void Reset() {
    }

    public Object Result {
      get { return m_Result; }
      set {m_Result = value; }
    }

    public IList ChangedObjects {
      get { return m_ChangedObjects; }
      set { m_ChangedObjects = value; }
    }

    public Boolean WasFetched {
      get { return m_WasFetched; }
      set { m_WasFetched = value; }
    }

    /// <summary>
    /// Holds the enum's zero value until assigned.
    /// </summary>
    public FetchStrategy ResolvedFetchStrategy {
      get { return m_ResolvedFetchStrategy; }
      set { m_ResolvedFetchStrategy = value; }
    }

    public Boolean CompletedSynchronously {
      get { return m_CompletedSynchronously; }
      set { m_CompletedSynchronously = value; }
    }


  }
}

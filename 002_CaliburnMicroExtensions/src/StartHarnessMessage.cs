/*
 * Carries an entity manager provider as a message payload, set once by the constructor and
 * read-only afterwards.
 */
using FensaFen.Application.Framework.Core.Persistence;

namespace Caliburn.Micro.Extensions
{
  public class StartHarnessMessage
  {
    public IEntityManagerProvider EntityManagerProvider { get; private set; }

    public StartHarnessMessage(IEntityManagerProvider entityManagerProvider)
    {
      EntityManagerProvider = entityManagerProvider;
    }
  }
}

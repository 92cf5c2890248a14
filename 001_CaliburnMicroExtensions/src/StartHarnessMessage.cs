/*
 * Message object that carries an entity manager provider, which is set once when the message is
 * built.
 */
using System.ComponentModel.Composition;
using FensaFen.EntityModel;
using FensaFen.Application.Framework.Core.Persistence;

namespace Caliburn.Micro.Extensions {
    public class StartHarnessMessage {

        /// <summary>
        /// Only the constructor sets this, so a null passed in stays null.
        /// </summary>
        public IEntityManagerProvider EntityManagerProvider { get; private set; }

        public StartHarnessMessage(IEntityManagerProvider entityManagerProvider) {
            this.EntityManagerProvider = entityManagerProvider;
        }

    }
}

// Stand-in for the application framework's message keys and messages: texts come from the key's resources.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;

namespace Qiagen.ApplicationFramework.Internationalization
{
    public class MessageKey
    {
        public MessageKey(ResourceManager resourceManager, string name, int id)
        {
            ResourceManager = resourceManager;
            Name = name;
            Id = id;
        }

        public ResourceManager ResourceManager { get; }

        public string Name { get; }

        public int Id { get; }
    }

    public abstract class QiagenMessageBase
    {
        public abstract string Text { get; }

        public override string ToString()
        {
            return Text;
        }
    }

    public class QiagenMessage : QiagenMessageBase
    {
        private readonly object[] arguments;

        public QiagenMessage(MessageKey key, params object[] arguments)
        {
            Key = key;
            this.arguments = arguments;
        }

        public MessageKey Key { get; }

        /// <summary>The resource text, formatted only when arguments were given.</summary>
        public override string Text
        {
            get
            {
                string text = Key.ResourceManager.GetString(Key.Name);
                return arguments.Length == 0 ? text : string.Format(text, arguments);
            }
        }
    }

    public class CompositeQiagenMessage : QiagenMessageBase
    {
        public CompositeQiagenMessage(IEnumerable<QiagenMessageBase> messages)
        {
            Messages = messages.ToList();
        }

        public IList<QiagenMessageBase> Messages { get; }

        public override string Text => string.Join(Environment.NewLine, Messages.Select(m => m.Text));
    }
}

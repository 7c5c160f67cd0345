// Stands in for the DeltaDNA SDK's events (see DDNA.cs): an event is a name and its parameters; a
// transaction carries the products received and spent. Engagement and ImageMessage are the engage
// service's request and its in-game message.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DeltaDNA
{
    public partial class GameEvent
    {
        public GameEvent(string name) { Name = name; }
        public string Name { get; }
        public Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>();

        public void AddParam(string key, object value) { Parameters[key] = value; }
    }

    public partial class Transaction : GameEvent
    {
        public Transaction(string name, string transactionType, Product productsReceived, Product productsSpent) : base(name)
        {
            AddParam("transactionType", transactionType);
            AddParam("productsReceived", productsReceived.Fields);
            AddParam("productsSpent", productsSpent.Fields);
        }

        public void SetTransactionId(string transactionId) { AddParam("transactionID", transactionId); }
    }

    /// <summary>What one side of a transaction holds: items, virtual currencies and a real currency.</summary>
    public partial class Product
    {
        internal Dictionary<string, object> Fields { get; } = new Dictionary<string, object>();

        public void AddItem(string name, string type, int amount) { Add("items", name, type, amount); }
        public void AddVirtualCurrency(string name, string type, int amount) { Add("virtualCurrencies", name, type, amount); }

        public void SetRealCurrency(string type, int amount)
        {
            Fields["realCurrency"] = new Dictionary<string, object> { { "type", type }, { "amount", amount } };
        }

        void Add(string listKey, string name, string type, int amount)
        {
            if (!Fields.ContainsKey(listKey)) Fields[listKey] = new List<object>();
            ((List<object>)Fields[listKey]).Add(new Dictionary<string, object> { { "name", name }, { "type", type }, { "amount", amount } });
        }
    }
}

public partial class Engagement
{
    internal readonly string decisionPoint;
    internal readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

    public Engagement(string decisionPoint) { this.decisionPoint = decisionPoint; }
    /// <summary>The engage service's answer, once it came.</summary>
    public Dictionary<string, object> JSON { get; set; }

    public void AddParam(string key, object value) { parameters[key] = value; }
}

/// <summary>An in-game message that an engagement answered with an image; its art is a blank placeholder.</summary>
public partial class ImageMessage
{
    public partial class EventArgs { public string ActionValue; }

    public event Action OnDidReceiveResources;
    public event Action<EventArgs> OnDismiss;
    public event Action<EventArgs> OnAction;

    /// <summary>Null unless the answer holds an image.</summary>
    public static ImageMessage Create(Dictionary<string, object> response)
    {
        return response != null && response.ContainsKey("image") ? new ImageMessage() : null;
    }

    public void FetchResources() { if (OnDidReceiveResources != null) OnDidReceiveResources(); }

    public void Show() { Debug.Log("[DDNA] image message shown"); }
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using ALVITIA.Foundation.Core;

namespace ALVITIA.Foundation.Collections
{
    /// <summary>
    /// Keeps a view model collection in step with a list of models read from state: the models are
    /// read through a selector, and whenever a state they were read from changes, or the list
    /// itself reports a change, the view model collection is rebuilt from the list with the given
    /// mapping.
    /// </summary>
    public class ProxyObservableCollection<TViewModel, TModel> : IDisposable
    {
        private readonly Func<TModel, TViewModel> _map;
        private readonly Selector<IList<TModel>> _models;
        private readonly IDisposable _subscription;
        private INotifyCollectionChanged _observed;

        public ObservableCollection<TViewModel> ViewModelCollection { get; }

        public ProxyObservableCollection(Func<TModel, TViewModel> map, ObservableCollection<TViewModel> viewModelCollection,
            Func<Reader, IList<TModel>> readModels)
        {
            _map = map;
            ViewModelCollection = viewModelCollection;
            _models = new Selector<IList<TModel>>(readModels);
            Rebuild();
            _subscription = _models.Subscribe(Rebuild);
        }

        private void Rebuild()
        {
            var models = _models.Value;
            if (!ReferenceEquals(_observed, models))
            {
                if (_observed != null) _observed.CollectionChanged -= OnModelsChanged;
                _observed = models as INotifyCollectionChanged;
                if (_observed != null) _observed.CollectionChanged += OnModelsChanged;
            }
            ViewModelCollection.Clear();
            if (models == null)
            {
                return;
            }

            foreach (var model in models)
            {
                ViewModelCollection.Add(_map(model));
            }
        }

        private void OnModelsChanged(object sender, NotifyCollectionChangedEventArgs e) => Rebuild();

        public void Dispose()
        {
            if (_observed != null) _observed.CollectionChanged -= OnModelsChanged;
            _subscription?.Dispose();
            _models.Dispose();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ALVITIA.Foundation.Core;

namespace ALVITIA.Foundation.Collections
{
    /// <summary>
    /// Keeps a view model collection in step with a list of models read from state: the models are
    /// read through a selector, and whenever a state they were read from changes, the view model
    /// collection is rebuilt from the new list with the given mapping.
    /// </summary>
    public class ProxyObservableCollection<TViewModel, TModel> : IDisposable
    {
        private readonly Func<TModel, TViewModel> _map;
        private readonly Selector<IList<TModel>> _models;
        private readonly IDisposable _subscription;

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

        public void Dispose()
        {
            _subscription?.Dispose();
            _models.Dispose();
        }
    }
}

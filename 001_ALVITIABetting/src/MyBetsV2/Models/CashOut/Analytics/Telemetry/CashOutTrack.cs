/*
 * Times a cash-out flow as a tree of telemetry events that all share one CashOutTrackContext.
 * Start opens the flow event, and Complete or Cancel closes it. StartNextStep moves through the
 * steps in order: UserConfirm, Request, any number of NewOfferConfirm and NewOfferRequest rounds,
 * then ShowResult. Each step call closes the step opened before it and opens the next one, so
 * calls must follow that order.
 */
using ALVITIA.Betting.Analytics;
using static ALVITIA.Betting.Analytics.AnalyticTracker;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Telemetry
{
    public class CashOutTrack : CashOutTrackEvent
    {
        public enum Steps
        {
            UserConfirm,
            Request,
            NewOfferConfirm,
            NewOfferRequest,
            ShowResult
        }

        public readonly CashOutTrackContext Context;
        private readonly UserConfirm _userConfirm;
        private readonly Request _request;
        /// <summary>
        /// Holds the current new-offer round. It is null until the first NewOfferConfirm step and
        /// is reset to null by ShowResult. The later steps check it to decide whether to close the
        /// plain request or a new-offer round.
        /// </summary>
        private NewOffer _newOffer;

        public CashOutTrack(CashOutTrackContext analyticContext) : base(analyticContext)
        {
            Context = analyticContext;
            _userConfirm = new UserConfirm(this.Context);
            _request = new Request(this.Context);
        }

        public void StartNextStep(Steps step)
        {
            switch (step)
            {
                case Steps.UserConfirm:
                    AnalyticHandler.Start(_userConfirm);
                    break;
                case Steps.Request:
                    AnalyticHandler.Complete(_userConfirm);
                    AnalyticHandler.Start(_request);
                    break;
                // A repeat offer closes the previous round's request and the round itself before
                // opening a fresh round with its confirm step. The first offer closes the plain
                // request instead.
                case Steps.NewOfferConfirm:
                    if (_newOffer != null)
                    {
                        AnalyticHandler.Complete(_newOffer.NewOfferRequest);
                        AnalyticHandler.Complete(_newOffer);
                    }
                    else
                    {
                        AnalyticHandler.Complete(_request);
                    }
                    _newOffer = new NewOffer(this.Context);
                    AnalyticHandler.Start(_newOffer);
                    AnalyticHandler.Start(_newOffer.NewOfferConfirm);
                    break;
                // Needs a preceding NewOfferConfirm step, since it reads the steps of _newOffer.
                case Steps.NewOfferRequest:
                    AnalyticHandler.Complete(_newOffer.NewOfferConfirm);
                    AnalyticHandler.Start(_newOffer.NewOfferRequest);
                    break;
                // Closes whichever step is open, either the last offer round or the plain request,
                // clears the round, and opens a new ShowResult event.
                case Steps.ShowResult:
                    if (_newOffer != null)
                    {
                        AnalyticHandler.Complete(_newOffer.NewOfferRequest);
                        AnalyticHandler.Complete(_newOffer);
                        _newOffer = null;
                    }
                    else
                    {
                        AnalyticHandler.Complete(_request);
                    }
                    AnalyticHandler.Start(new ShowResult(this.Context));
                    break;
            }
        }

        public override string Action => "CashOutFlow";

        public void Start()
        {
            AnalyticHandler.Start(this);
        }

        /// <summary>
        /// Completes a ShowResult event built from the same context, then completes the flow
        /// itself.
        /// </summary>
        public void Complete()
        {
            AnalyticHandler.Complete(new ShowResult(Context));
            AnalyticHandler.Complete(this);
        }

        public void Cancel()
        {
            AnalyticHandler.Cancel(this);
        }
    }
}

/*
 * Static accessors let the page read and write the comment text on the view model's current
 * Booking without holding references of its own. Each comment group pairs object getters, which
 * return the view model and then its Booking, with a getter that reports a (value, found) tuple
 * and a setter that writes back through the same chain. The Second and Third groups read and write
 * the same CommentManager property as the first group, so a write through any one of them shows up
 * in the others.
 */
#pragma warning disable

namespace FenteVel.Mobile.UI.Feature.Bookings.NextBookings.NextBooking
{
    using FenteVel.BusinessObject;
    using FenteVel.Mobile.Features.Bookings.NextBookings.NextBooking;

    public partial class NextBookingPage : FenteVel.Mobile.UI.Control.Page.CardPage
    {
        /// <summary>
        /// Returns the view model itself as the root object of the CommentSubscriber chain.
        /// </summary>
        private static object GetCommentSubscriberSource(NextBookingPageViewModel viewModel)
        {
            return viewModel;
        }

        /// <summary>
        /// Unlike GetCommentSubscriber, this reads Booking without a null check, so a null view
        /// model throws NullReferenceException.
        /// </summary>
        private static object GetCommentSubscriberBooking(NextBookingPageViewModel viewModel)
        {
            return viewModel.Booking;
        }

        /// <summary>
        /// Found is true whenever both the view model and its Booking exist, even if
        /// CommentSubscriber itself is null; a comment of null gives (null, true).
        /// </summary>
        private static (string value, bool found) GetCommentSubscriber(NextBookingPageViewModel viewModel)
        {
            if (viewModel != null)
            {
                var booking = viewModel.Booking;
                if (booking != null)
                {
                    return (booking.CommentSubscriber, true);
                }
            }
            // Default yields (null, false), which separates a broken chain from a comment that is
            // merely null.
            return default;
        }

        /// <summary>
        /// When the view model or its Booking is null, the value is dropped silently rather than
        /// stored or raising an error.
        /// </summary>
        private static void SetCommentSubscriber(NextBookingPageViewModel viewModel, string value)
        {
            if (viewModel != null)
            {
                var booking = viewModel.Booking;
                if (booking != null)
                {
                    booking.CommentSubscriber = value;
                }
            }
        }

        private static object GetCommentManagerSource(NextBookingPageViewModel viewModel)
        {
            return viewModel;
        }

        private static object GetCommentManagerBooking(NextBookingPageViewModel viewModel)
        {
            return viewModel.Booking;
        }

        /// <summary>
        /// Same null handling as GetCommentSubscriber, but it reads the manager's comment.
        /// </summary>
        private static (string value, bool found) GetCommentManager(NextBookingPageViewModel viewModel)
        {
            if (viewModel != null)
            {
                var booking = viewModel.Booking;
                if (booking != null)
                {
                    return (booking.CommentManager, true);
                }
            }
            return default;
        }

        private static void SetCommentManager(NextBookingPageViewModel viewModel, string value)
        {
            if (viewModel != null)
            {
                var booking = viewModel.Booking;
                if (booking != null)
                {
                    booking.CommentManager = value;
                }
            }
        }

        private static object GetBookingSource(NextBookingPageViewModel viewModel)
        {
            return viewModel;
        }

        private static object GetBookingPart(NextBookingPageViewModel viewModel)
        {
            return viewModel.Booking;
        }

        /// <summary>
        /// Only the view model is checked here, so a null Booking still returns (null, true); found
        /// means the chain could be walked, not that a booking exists.
        /// </summary>
        private static (Booking value, bool found) GetBooking(NextBookingPageViewModel viewModel)
        {
            if (viewModel != null)
            {
                return (viewModel.Booking, true);
            }
            return default;
        }

        private static object GetSecondCommentManagerSource(NextBookingPageViewModel viewModel)
        {
            return viewModel;
        }

        /// <summary>
        /// This reads the same CommentManager as GetCommentManager, so both always return the same
        /// result for a given view model.
        /// </summary>
        private static (string value, bool found) GetSecondCommentManager(NextBookingPageViewModel viewModel)
        {
            if (viewModel != null)
            {
                var booking = viewModel.Booking;
                if (booking != null)
                {
                    return (booking.CommentManager, true);
                }
            }
            return default;
        }

        /// <summary>
        /// Writing here replaces the value that GetCommentManager and GetThirdCommentManager then
        /// return.
        /// </summary>
        private static void SetSecondCommentManager(NextBookingPageViewModel viewModel, string value)
        {
            if (viewModel != null)
            {
                var booking = viewModel.Booking;
                if (booking != null)
                {
                    booking.CommentManager = value;
                }
            }
        }

        private static object GetThirdCommentManagerSource(NextBookingPageViewModel viewModel)
        {
            return viewModel;
        }

        private static object GetThirdCommentManagerBooking(NextBookingPageViewModel viewModel)
        {
            return viewModel.Booking;
        }

        /// <summary>
        /// Same result as GetCommentManager: (null, false) only when the view model or its Booking
        /// is missing.
        /// </summary>
        private static (string value, bool found) GetThirdCommentManager(NextBookingPageViewModel viewModel)
        {
            if (viewModel != null)
            {
                var booking = viewModel.Booking;
                if (booking != null)
                {
                    return (booking.CommentManager, true);
                }
            }
            return default;
        }

        private static void SetThirdCommentManager(NextBookingPageViewModel viewModel, string value)
        {
            if (viewModel != null)
            {
                var booking = viewModel.Booking;
                if (booking != null)
                {
                    booking.CommentManager = value;
                }
            }
        }

        private static object GetFurtherBindingSource(NextBookingPageViewModel viewModel)
        {
            return viewModel;
        }

        /// <summary>
        /// Like the other Booking getters, this dereferences the view model directly and expects it
        /// to be non-null.
        /// </summary>
        private static object GetFurtherBindingBooking(NextBookingPageViewModel viewModel)
        {
            return viewModel.Booking;
        }
    }
}

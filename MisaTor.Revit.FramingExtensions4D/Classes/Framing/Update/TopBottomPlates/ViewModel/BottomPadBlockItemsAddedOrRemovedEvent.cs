/*
 * Prism pub-sub event whose payload is a custom connection, named for bottom pad block items.
 */
using MisaTor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

using Prism.Events;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel;

public class BottomPadBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>;

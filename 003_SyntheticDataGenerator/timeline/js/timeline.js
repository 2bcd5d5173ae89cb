// Draws the activities of event.json, the generated file that the program copies beside this page,
// and the observations of each, as labelled bars on one time axis.
$(function () {
    $.getJSON("event.json", function (event) {
        var activities = event.model.activities;
        var times = [];
        $.each(activities, function (i, activity) {
            times.push(Date.parse(activity.start), Date.parse(activity.end));
            $.each(activity.observations, function (j, observation) {
                times.push(Date.parse(observation.start), Date.parse(observation.end));
            });
        });
        var first = Math.min.apply(null, times);
        var span = Math.max(Math.max.apply(null, times) - first, 1);
        var percent = function (time) { return (Date.parse(time) - first) / span * 100; };
        var clock = function (time) {
            var date = new Date(time);
            return $.map([date.getHours(), date.getMinutes(), date.getSeconds()], function (n) { return (n < 10 ? "0" : "") + n; }).join(":");
        };
        var bar = function (item, kind) {
            return $("<div>").addClass("row " + kind).append(
                $("<div>").addClass("bar")
                    .css({ left: percent(item.start) + "%", width: Math.max(percent(item.end) - percent(item.start), 0.2) + "%" })
                    .attr("title", item.content + ": " + item.start + " - " + item.end)
                    .text(item.content));
        };
        var timeline = $("#timeline").empty();
        $.each(activities, function (i, activity) {
            timeline.append(bar(activity, "activity"));
            $.each(activity.observations, function (j, observation) {
                timeline.append(bar(observation, "observation"));
            });
        });
        for (var tick = 0; tick <= 4; tick++) {
            $("<span>").addClass("tick").css("left", tick * 25 + "%")
                .text(clock(first + span * tick / 4)).appendTo("#axis");
        }
    }).fail(function () {
        $("#timeline").text("event.json could not be read.");
    });
});

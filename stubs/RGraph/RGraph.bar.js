// Stand-in for RGraph's bar chart (RGraph is not served by any package registry here), with only the members StatisticsController.DrawChart calls: new RGraph.Bar(id, values), Set(name, value) and Draw().
// Draws one bar per value (null leaves an empty slot), the labels under the bars and a y scale. Of the options it
// honours colors, labels, gutter.left, numyticks and ylabels.count; the others (variant 3d, strokestyle, ...) are kept and ignored.
var RGraph = RGraph || {};

RGraph.Bar = function (id, data) {
    this.canvas = document.getElementById(id);
    this.data = data;
    this.properties = { 'colors': ['red'], 'labels': [], 'gutter.left': 25, 'numyticks': 10, 'ylabels.count': 5 };
};

RGraph.Bar.prototype.Set = function (name, value) {
    this.properties[name] = value;
    return this;
};

RGraph.Bar.prototype.Draw = function () {
    var p = this.properties, ctx = this.canvas.getContext('2d');
    var left = p['gutter.left'], top = 25, bottom = 30;
    var width = this.canvas.width - left - 25, height = this.canvas.height - top - bottom;
    var max = 0, i, y;
    for (i = 0; i < this.data.length; i++) {
        if (this.data[i] !== null && this.data[i] > max) max = this.data[i];
    }
    var count = p['ylabels.count'], scale = Math.max(count, Math.ceil(max / count) * count);

    ctx.clearRect(0, 0, this.canvas.width, this.canvas.height);
    ctx.font = '10px sans-serif';
    ctx.strokeStyle = ctx.fillStyle = '#000';
    ctx.beginPath();
    ctx.moveTo(left, top);
    ctx.lineTo(left, top + height);
    ctx.lineTo(left + width, top + height);
    for (i = 0; i <= p['numyticks']; i++) {
        y = top + height - height * i / p['numyticks'];
        ctx.moveTo(left - 3, y);
        ctx.lineTo(left, y);
    }
    ctx.stroke();

    ctx.textAlign = 'right';
    ctx.textBaseline = 'middle';
    for (i = 0; i <= count; i++) {
        ctx.fillText(String(scale * i / count), left - 5, top + height - height * i / count);
    }

    var slot = width / this.data.length;
    ctx.textAlign = 'center';
    ctx.textBaseline = 'top';
    for (i = 0; i < this.data.length; i++) {
        if (this.data[i] !== null) {
            var barHeight = height * this.data[i] / scale;
            ctx.fillStyle = p['colors'][0];
            ctx.fillRect(left + slot * i + 5, top + height - barHeight, slot - 10, barHeight);
        }
        ctx.fillStyle = '#000';
        ctx.fillText(p['labels'][i] || '', left + slot * (i + 0.5), top + height + 5);
    }
    return this;
};

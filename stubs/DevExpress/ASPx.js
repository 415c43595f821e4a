// Stand-in for the DevExpress ASP.NET controls: the client half. Each control's create script
// (ClientSide.cs) calls ASPx.Create, which makes its client object under its ClientInstanceName (else its
// ClientID) and attaches its ClientSideEvents, called as handler(s, e). Callbacks go through ASP.NET's
// WebForm_DoCallback with the form's current fields; a reply is "<JSProperties>\n<payload>".
var ASPx = (function () {
    var objects = {}, pending = [];

    function extend(base, members) {
        var type = function () { };
        type.prototype = Object.create(base.prototype);
        for (var k in members) type.prototype[k] = members[k];
        return type;
    }
    function decodeProps(line, target) {
        target = target || {};
        (line || '').split('&').forEach(function (part) {
            if (!part) return;
            var i = part.indexOf('='), key = decodeURIComponent(i < 0 ? part : part.substring(0, i));
            var v = i < 0 ? null : decodeURIComponent(part.substring(i + 1).replace(/\+/g, ' '));
            target[key] = v === 'True' ? true : v === 'False' ? false : v;
        });
        return target;
    }
    function runScripts(root) {
        Array.prototype.slice.call(root.getElementsByTagName('script')).forEach(function (s) { (0, eval)(s.text); });
    }
    function flush() {
        var list = pending; pending = [];
        list.forEach(function (o) { o.Raise('Init', {}); });
    }
    function position(el) {
        var r = el.getBoundingClientRect();
        return { left: r.left + window.pageXOffset, top: r.top + window.pageYOffset, bottom: r.bottom + window.pageYOffset };
    }
    function hideOnOutside(o, owners) {
        document.addEventListener('mousedown', function (ev) {
            if (o.shown && !owners.some(function (e) { return e.contains(ev.target); })) o.Hide();
        });
    }

    // ---- base of every client object
    function Control() { }
    Control.prototype = {
        attach: function (d, el) { this.d = d; this.el = el; this.ev = d.ev || {}; this.name = d.name || d.id; },
        GetMainElement: function () { return this.el; },
        GetInputElement: function () { return this.el; },
        GetVisible: function () { return this.el ? this.el.style.display != 'none' : false; },
        SetVisible: function (visible) { if (this.el) this.el.style.display = visible ? '' : 'none'; },
        GetEnabled: function () { var i = this.GetInputElement(); return !(i && i.disabled); },
        SetEnabled: function (enabled) { var i = this.GetInputElement(); if (i) i.disabled = !enabled; },
        Raise: function (name, e) {
            var h = this.ev[name];
            if (typeof h === 'string') h = window[h];
            if (typeof h === 'function') return h(this, e);
        },
        // Posts arg to the control's server side; the reply's JSProperties go on the object before done(payload).
        // done runs after WebForm_DoCallback has let go of the reply: a callback started from a handler opens
        // a request whose readystatechange would otherwise handle the same reply again.
        callback: function (arg, done) {
            var self = this;
            this.d.cb(arg == null ? '' : String(arg), function (result) {
                setTimeout(function () {
                    var i = result.indexOf('\n');
                    decodeProps(i < 0 ? result : result.substring(0, i), self);
                    done(i < 0 ? '' : result.substring(i + 1));
                }, 0);
            }, function (message) { alert(message); });
        }
    };

    // ---- editors: text box, memo, date edit (an input or a textarea)
    var Edit = extend(Control, {
        attach: function (d, el) {
            Control.prototype.attach.call(this, d, el);
            var self = this, input = this.GetInputElement();
            if (!input) return;
            input.addEventListener('change', function () { self.Validate(); self.Raise('ValueChanged', {}); });
            input.addEventListener('keydown', function (ev) { self.Raise('KeyDown', { htmlEvent: ev }); });
            input.addEventListener('keyup', function (ev) { self.Raise('KeyUp', { htmlEvent: ev }); });
            input.addEventListener('focus', function () { self.Raise('GotFocus', {}); });
        },
        GetText: function () { return this.GetInputElement().value; },
        SetText: function (text) { this.GetInputElement().value = text == null ? '' : text; },
        GetValue: function () { var t = this.GetText(); return t === '' ? null : t; },
        SetValue: function (value) { this.SetText(value); },
        // Runs the required-field rule and the Validation event; an invalid value shows its error text beside the editor.
        Validate: function () {
            var e = { value: this.GetValue(), isValid: true, errorText: this.d.errorText || '' };
            if (!this.GetVisible()) e.isValid = true;
            else if (this.d.required != null && (e.value == null || e.value === '')) { e.isValid = false; e.errorText = this.d.required; }
            else this.Raise('Validation', e);
            var main = this.GetMainElement(), err = this.error;
            if (!e.isValid && main) {
                if (!err) { err = this.error = document.createElement('span'); err.style.color = 'red'; main.parentNode.insertBefore(err, main.nextSibling); }
                err.textContent = e.errorText;
            }
            if (err) err.style.display = e.isValid ? 'none' : '';
            return e.isValid;
        }
    });
    Object.defineProperty(Edit.prototype, 'isValid', { get: function () { return this.Validate(); } });

    var Label = extend(Edit, {
        GetText: function () { return this.el.textContent; },
        SetText: function (text) { this.el.textContent = text == null ? '' : text; },
        GetInputElement: function () { return null; },
        GetEnabled: function () { return !this.el.disabledLook; },
        SetEnabled: function (enabled) { this.el.disabledLook = !enabled; this.el.style.opacity = enabled ? '' : '0.5'; }
    });

    var CheckBox = extend(Edit, {
        attach: function (d, el) {
            Edit.prototype.attach.call(this, d, el);
            var self = this;
            this.GetInputElement().addEventListener('change', function () { self.Raise('CheckedChanged', {}); });
        },
        GetInputElement: function () { return this.el.querySelector('input[type=checkbox]'); },
        GetChecked: function () { return this.GetInputElement().checked; },
        SetChecked: function (checked) { this.GetInputElement().checked = !!checked; },
        GetValue: function () { return this.GetChecked(); },
        SetValue: function (value) { this.SetChecked(value === true || value === 'true' || value === 'True' || value === '1'); },
        GetText: function () { return this.el.textContent; }
    });

    var Button = extend(Control, {
        attach: function (d, el) {
            Control.prototype.attach.call(this, d, el);
            var self = this;
            el.addEventListener('click', function (ev) { if (!el.disabled) self.Raise('Click', { htmlEvent: ev, processOnServer: false }); });
        },
        textNode: function () {
            var nodes = Array.prototype.filter.call(this.el.childNodes, function (n) { return n.nodeType == 3; });
            return nodes.length ? nodes[nodes.length - 1] : this.el.appendChild(document.createTextNode(''));
        },
        GetText: function () { return this.textNode().nodeValue; },
        SetText: function (text) { this.textNode().nodeValue = text == null ? '' : text; }
    });

    // ---- callback control
    var Callback = extend(Control, {
        PerformCallback: function (arg) {
            var self = this;
            this.Raise('BeginCallback', {});
            this.callback(arg, function (result) {
                self.Raise('CallbackComplete', { parameter: arg, result: result });
                self.Raise('EndCallback', {});
            });
        }
    });

    // ---- hidden field: entries kept in its one posted input as key=value pairs joined by '&'
    var HiddenField = extend(Control, {
        attach: function (d, el) { Control.prototype.attach.call(this, d, el); this.values = decodeProps(el.value); },
        Get: function (key) { return this.values.hasOwnProperty(key) ? this.values[key] : null; },
        Set: function (key, value) {
            this.values[key] = value == null ? null : String(value);
            var v = this.values;
            this.el.value = Object.keys(v).map(function (k) {
                return encodeURIComponent(k) + (v[k] == null ? '' : '=' + encodeURIComponent(v[k]));
            }).join('&');
        },
        Add: function (key, value) { this.Set(key, value); },
        Contains: function (key) { return this.values.hasOwnProperty(key); }
    });

    // ---- popup window: a fixed box with a header (text and close button) over its content or a frame
    var Popup = extend(Control, {
        attach: function (d, el) {
            Control.prototype.attach.call(this, d, el);
            var self = this, header = document.createElement('div'), close = document.createElement('span');
            header.style.cssText = 'background:#5c87b2;color:#fff;padding:3px 6px;font-weight:bold;height:16px';
            close.textContent = '\u00d7';
            close.style.cssText = 'float:right;cursor:pointer';
            close.className = 'dxpc-close';
            close.addEventListener('click', function () { self.Hide(); });
            this.header = header.appendChild(document.createElement('span'));
            header.appendChild(close);
            el.insertBefore(header, el.firstChild);
            el.style.position = 'fixed';
            el.style.zIndex = 10000;
            el.style.background = '#fff';
            el.style.border = '1px solid #5c87b2';
            el.style.overflow = 'auto';
        },
        Show: function () {
            var el = this.el;
            el.style.display = 'block';
            el.style.left = Math.max(0, (window.innerWidth - el.offsetWidth) / 2) + 'px';
            el.style.top = Math.max(0, (window.innerHeight - el.offsetHeight) / 2) + 'px';
        },
        Hide: function () {
            var shown = this.el.style.display != 'none';
            this.el.style.display = 'none';
            if (shown) this.Raise('CloseUp', {});
        },
        GetContentIFrame: function () {
            var frame = this.el.querySelector('iframe');
            if (!frame) frame = this.el.appendChild(document.createElement('iframe'));
            frame.style.cssText = 'width:100%;height:80%;border:0';
            return frame;
        },
        SetContentUrl: function (url) { this.GetContentIFrame().src = url; },
        SetHeaderText: function (text) { this.header.textContent = text; },
        SetSize: function (width, height) { this.el.style.width = width + 'px'; this.el.style.height = height + 'px'; }
    });

    // ---- page control: a tab caption shows its page and hides the others
    var PageControl = extend(Control, {
        attach: function (d, el) {
            Control.prototype.attach.call(this, d, el);
            var self = this, tabs = el.querySelectorAll(':scope > ul > li');
            Array.prototype.forEach.call(tabs, function (li) {
                li.style.cursor = 'pointer';
                li.style.padding = '3px 10px';
                li.style.border = '1px solid #5c87b2';
                if (li.style.display != 'none') li.style.display = 'inline-block';
                li.addEventListener('click', function () { self.show(li.getAttribute('data-name')); });
            });
            var first = Array.prototype.filter.call(tabs, function (li) { return li.style.display != 'none'; })[0];
            if (first) this.show(first.getAttribute('data-name'));
        },
        show: function (name) {
            Array.prototype.forEach.call(this.el.querySelectorAll(':scope > ul > li'), function (li) {
                li.style.fontWeight = li.getAttribute('data-name') == name ? 'bold' : '';
            });
            Array.prototype.forEach.call(this.el.querySelectorAll(':scope > div[data-name]'), function (div) {
                div.style.display = div.getAttribute('data-name') == name ? '' : 'none';
            });
        }
    });

    // ---- popup menu: a list of its visible items shown at a point
    var PopupMenu = extend(Control, {
        attach: function (d, el) {
            Control.prototype.attach.call(this, d, el);
            var self = this;
            el.style.cssText += ';position:absolute;z-index:10001;background:#fff;border:1px solid #5c87b2;list-style:none;margin:0;padding:2px';
            document.body.appendChild(el);
            Array.prototype.forEach.call(el.querySelectorAll('li'), function (li) {
                li.style.cursor = 'pointer';
                li.style.padding = '2px 12px';
                li.addEventListener('click', function (ev) {
                    self.Raise('ItemClick', { item: self.GetItemByName(li.getAttribute('data-name')), htmlEvent: ev });
                    self.Hide();
                });
            });
            hideOnOutside(this, [el]);
        },
        ShowAtPos: function (x, y) {
            this.el.style.left = x + 'px';
            this.el.style.top = y + 'px';
            this.el.style.display = 'block';
            this.shown = true;
        },
        Hide: function () {
            this.el.style.display = 'none';
            if (this.shown) { this.shown = false; this.Raise('CloseUp', {}); }
        },
        GetItemByName: function (name) {
            var li = this.el.querySelector('li[data-name="' + name + '"]');
            return li ? {
                name: name,
                GetText: function () { return li.textContent; },
                GetVisible: function () { return li.style.display != 'none'; },
                SetVisible: function (visible) { li.style.display = visible ? '' : 'none'; }
            } : null;
        }
    });

    // ---- combo box: a text input (free text, posted as <UniqueID>$Text), a hidden input with the value
    // (posted under its UniqueID) and a drop-down of its items with their list columns.
    var ComboBox = extend(Edit, {
        attach: function (d, old) {
            var input = document.createElement('input'), hidden = document.createElement('input');
            input.type = 'text';
            input.id = d.id;
            input.name = d.uid + '$Text';
            input.style.cssText = old.style.cssText;
            input.disabled = old.disabled;
            input.readOnly = old.readOnly;
            input.autocomplete = 'off';
            input.value = old.tagName == 'SELECT' ? (old.selectedIndex >= 0 ? old.options[old.selectedIndex].text : '') : old.value;
            hidden.type = 'hidden';
            hidden.name = d.uid;
            old.parentNode.replaceChild(input, old);
            input.parentNode.insertBefore(hidden, input.nextSibling);
            this.hidden = hidden;
            var self = this, button = input.parentNode.insertBefore(document.createElement('span'), hidden);
            button.textContent = '\u25bc';
            button.className = 'dxcb-button';
            button.style.cssText = 'cursor:pointer;font-size:9px;margin-left:-14px;position:relative';
            button.addEventListener('mousedown', function (ev) {
                ev.preventDefault();
                if (input.disabled || input.readOnly) return;
                self.list.style.display == 'none' ? self.ShowDropDown() : self.HideDropDown();
            });
            this.button = button;
            this.items = (d.items || []).map(function (i) { return { value: i[0], text: i[1], cols: i[2] }; });
            this.sel = this.find(function (i) { return i.value !== '' && i.value == old.value; });
            Edit.prototype.attach.call(this, d, input);
            input.addEventListener('input', function () { self.typed(); });
            input.addEventListener('keydown', function (ev) { if (ev.keyCode == 27) self.HideDropDown(); });
            this.sync();
            if (this.list) return;
            this.list = document.createElement('div');
            this.list.style.cssText = 'position:absolute;z-index:10002;background:#fff;border:1px solid #888;max-height:200px;overflow:auto;display:none';
            this.list.className = 'dxcb-list';
            this.list.addEventListener('scroll', function () {
                if (self.list.scrollTop + self.list.clientHeight >= self.list.scrollHeight - 2) self.more();
            });
            document.body.appendChild(this.list);
            hideOnOutside({ get shown() { return self.list.style.display != 'none'; }, Hide: function () { self.HideDropDown(); } }, [this.list, this]);
        },
        SetVisible: function (visible) { Edit.prototype.SetVisible.call(this, visible); this.button.style.display = visible ? '' : 'none'; },
        contains: function (node) { return this.button.contains(node) || this.el.contains(node); },
        find: function (test) {
            for (var i = 0; i < this.items.length; i++) if (test(this.items[i])) return i;
            return -1;
        },
        sync: function () {
            var item = this.items[this.sel];
            this.hidden.value = item && item.value != null ? item.value : this.el.value;
        },
        item: function (index) {
            var i = this.items[index];
            return i ? {
                index: index, text: i.text, value: i.value,
                GetColumnText: function (field) { return i.cols && i.cols.hasOwnProperty(field) ? i.cols[field] : ''; }
            } : null;
        },
        GetText: function () { return this.el.value; },
        SetText: function (text) {
            this.el.value = text == null ? '' : text;
            this.sel = this.find(function (i) { return i.text === text; });
            this.sync();
        },
        GetValue: function () { var i = this.items[this.sel]; return i ? i.value : this.GetText() === '' ? null : this.GetText(); },
        SetValue: function (value) {
            this.sel = this.find(function (i) { return value != null && i.value == value; });
            this.el.value = this.sel >= 0 ? this.items[this.sel].text : value == null ? '' : value;
            this.sync();
        },
        GetSelectedIndex: function () { return this.sel; },
        SetSelectedIndex: function (index) {
            this.sel = index >= 0 && index < this.items.length ? index : -1;
            this.el.value = this.sel >= 0 ? this.items[this.sel].text : '';
            this.sync();
        },
        GetSelectedItem: function () { return this.item(this.sel); },
        ClearItems: function () { this.items = []; this.sel = -1; this.sync(); },
        // An array of column texts (as a list column each), or a text and a value.
        AddItem: function (text, value) { return this.InsertItem(this.items.length, text, value); },
        InsertItem: function (index, text, value) {
            var item = { value: value == null ? null : value, cols: {} }, columns = this.d.columns || [], format = this.d.format;
            if (text instanceof Array) {
                columns.forEach(function (c, n) { item.cols[c] = text[n] == null ? '' : text[n]; });
                item.text = format ? format.replace(/\{(\d+)\}/g, function (m, n) { return text[n] == null ? '' : text[n]; }) : text[0];
            } else item.text = text;
            this.items.splice(index, 0, item);
            if (this.sel >= index) this.sel++;
            return index;
        },
        PerformCallback: function (arg) {
            var self = this;
            this.Raise('BeginCallback', {});
            this.callback(arg, function (payload) {
                self.items = self.parse(payload);
                self.filter = null;
                self.sel = self.find(function (i) { return i.text === self.el.value; });
                self.Raise('EndCallback', {});
            });
        },
        parse: function (payload) {
            return payload.split('\n').filter(function (l) { return l.length; }).map(function (line) {
                var f = line.split('\t'), cols = {};
                f.slice(2).forEach(function (c) { var i = c.indexOf('='); cols[c.substring(0, i)] = c.substring(i + 1); });
                return { value: f[0], text: f[1], cols: cols };
            });
        },
        // Typing filters the list: a FILTER callback a page at a time in callback mode, else the loaded items.
        typed: function () {
            var self = this, text = this.el.value;
            this.sel = -1;
            this.sync();
            clearTimeout(this.timer);
            if (!this.d.callbackMode) { this.ShowDropDown(); return; }
            this.timer = setTimeout(function () { self.load(text, 0); }, 250);
        },
        more: function () {
            if (this.d.callbackMode && !this.end && !this.loading && this.filter != null) this.load(this.filter, this.items.length);
        },
        load: function (filter, begin) {
            var self = this;
            this.filter = filter;
            this.loading = true;
            this.callback('FILTER|' + begin + '|' + (begin + this.d.pageSize - 1) + '|' + filter, function (payload) {
                var page = self.parse(payload);
                self.loading = false;
                if (self.filter !== filter) return;
                self.end = page.length < self.d.pageSize;
                self.items = begin ? self.items.concat(page) : page;
                self.ShowDropDown();
            });
        },
        matches: function (item) {
            var text = this.d.callbackMode ? '' : this.el.value.toLowerCase(), t = (item.text || '').toLowerCase();
            if (!text || this.d.filter == 'None' || this.items[this.sel] === item) return true;
            return this.d.filter == 'Contains' ? t.indexOf(text) >= 0 : t.indexOf(text) == 0;
        },
        // In callback mode an empty list loads its first page, unfiltered, when it drops down.
        ShowDropDown: function () {
            if (this.d.callbackMode && !this.items.length && this.filter == null) { this.load('', 0); return; }
            var self = this, list = this.list, columns = this.d.columns || [], p = position(this.el);
            list.innerHTML = '';
            var table = list.appendChild(document.createElement('table'));
            this.items.forEach(function (item, index) {
                if (!self.matches(item)) return;
                var tr = table.insertRow(-1);
                tr.style.cursor = 'pointer';
                tr.setAttribute('data-index', index);
                (columns.length ? columns.map(function (c) { return item.cols[c]; }) : [item.text]).forEach(function (t) {
                    tr.insertCell(-1).textContent = t == null ? '' : t;
                });
                tr.addEventListener('mousedown', function (ev) { ev.preventDefault(); self.pick(index); });
            });
            list.style.left = p.left + 'px';
            list.style.top = p.bottom + 'px';
            list.style.minWidth = this.el.offsetWidth + 'px';
            list.style.display = 'block';
        },
        HideDropDown: function () { this.list.style.display = 'none'; },
        pick: function (index) {
            this.SetSelectedIndex(index);
            this.HideDropDown();
            this.Validate();
            this.Raise('SelectedIndexChanged', {});
            this.Raise('ValueChanged', {});
        }
    });

    // ---- grid: command links, row double-click and context menu; a callback's reply replaces its HTML
    var GridView = extend(Control, {
        attach: function (d, el) {
            Control.prototype.attach.call(this, d, el);
            var self = this;
            el.addEventListener('click', function (ev) {
                var a = ev.target.closest('a[data-command]');
                if (a && el.contains(a)) { ev.preventDefault(); self.command(a.getAttribute('data-command')); }
            });
            el.addEventListener('dblclick', function (ev) {
                var index = self.rowIndex(ev);
                if (index != null) self.Raise('RowDblClick', { visibleIndex: index, htmlEvent: ev });
            });
            el.addEventListener('contextmenu', function (ev) {
                var index = self.rowIndex(ev);
                if (index == null || !self.ev.ContextMenu) return;
                ev.preventDefault();
                self.Raise('ContextMenu', { objectType: 'row', index: index, htmlEvent: ev });
            });
        },
        rowIndex: function (ev) {
            var tr = ev.target.closest('tr[data-visible-index]');
            return tr && !tr.classList.contains('edit-row') && this.el.contains(tr) ? parseInt(tr.getAttribute('data-visible-index'), 10) : null;
        },
        command: function (cmd) {
            var self = this;
            this.Raise('BeginCallback', { command: cmd.split('|')[0] });
            this.callback(cmd, function (html) {
                var box = document.createElement('div');
                box.innerHTML = html;
                var el = self.el, nodes = Array.prototype.slice.call(box.childNodes);
                nodes.forEach(function (n) { el.parentNode.insertBefore(n, el); });
                el.parentNode.removeChild(el);
                nodes.forEach(function (n) { if (n.nodeType == 1) n.tagName == 'SCRIPT' ? (0, eval)(n.text) : runScripts(n); });
                flush();
                self.Raise('EndCallback', {});
            });
        },
        editState: function () { var i = this.el.querySelector('input[name="' + this.d.uid + '$edit"]'); return i ? i.value : ''; },
        IsEditing: function () { return this.editState() !== ''; },
        IsNewRowEditing: function () { return this.editState() === 'new'; },
        StartEditRow: function (visibleIndex) { this.command('STARTEDIT|' + visibleIndex); },
        UpdateEdit: function () { this.command('UPDATEEDIT'); },
        CancelEdit: function () { this.command('CANCELEDIT'); },
        AddNewRow: function () { this.command('ADDNEWROW'); },
        DeleteRow: function (visibleIndex) { this.command('DELETEROW|' + visibleIndex); },
        PerformCallback: function (arg) { this.command('CUSTOMCALLBACK|' + (arg == null ? '' : arg)); },
        // The row's values in the order asked (one value when one field is asked), null for an empty one.
        GetRowValues: function (visibleIndex, fields, done) {
            var row = this.d.rows[visibleIndex] || {}, values = fields.split(';').map(function (f) { return row[f] == null ? null : row[f]; });
            setTimeout(function () { done(values.length == 1 ? values[0] : values); }, 0);
        },
        GetEditor: function (field) { return objects[this.d.editors[field]] || null; }
    });

    var kinds = {
        ASPxTextBox: Edit, ASPxMemo: Edit, ASPxDateEdit: Edit, ASPxLabel: Label, ASPxCheckBox: CheckBox,
        ASPxButton: Button, ASPxCallback: Callback, ASPxHiddenField: HiddenField, ASPxPopupControl: Popup,
        ASPxPageControl: PageControl, ASPxPopupMenu: PopupMenu, ASPxComboBox: ComboBox, ASPxGridView: GridView
    };

    document.addEventListener('DOMContentLoaded', flush);

    return {
        // Creates the control's client object, or binds the existing one (same UniqueID) to its new element.
        Create: function (kind, d) {
            var type = kinds[kind] || Control, o = objects[d.uid];
            if (!o || !(o instanceof type)) o = objects[d.uid] = new type();
            for (var k in d.cp || {}) o[k] = d.cp[k];
            o.attach(d, document.getElementById(d.id));
            window[o.name] = o;
            pending.push(o);
        },
        // Lets WebForm_DoCallback post the form's current fields, not those it had at load.
        Prepare: function () {
            window.__theFormPostData = '';
            window.__theFormPostCollection = [];
            window.WebForm_InitCallback();
        }
    };
})();

var ASPxClientUtils = {
    GetEventX: function (ev) { return ev.pageX; },
    GetEventY: function (ev) { return ev.pageY; }
};

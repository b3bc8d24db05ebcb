"""Test harness: starts the site with start.sh and drives it over HTTP as a browser does."""
import html
import os
import re
import signal
import sqlite3
import subprocess
import time
from html.parser import HTMLParser

import pytest
import requests

TOP = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
BASE = 'http://127.0.0.1:8080'
MAIL = '/tmp/messagecentre/mail'


@pytest.fixture(scope='session')
def site():
    proc = subprocess.Popen(['bash', os.path.join(TOP, 'start.sh')], start_new_session=True,
                            stdout=subprocess.DEVNULL, stderr=subprocess.DEVNULL)
    try:
        for _ in range(120):
            try:
                if requests.get(BASE + '/login.aspx?collegecode=13', timeout=60).status_code == 200:
                    break
            except requests.RequestException:
                pass
            time.sleep(1)
        else:
            pytest.fail('the site did not start')
        yield BASE
    finally:
        os.killpg(proc.pid, signal.SIGTERM)
        proc.wait(30)


def db(sql, *args):
    con = sqlite3.connect(os.path.join(TOP, 'run', 'college.db'))
    try:
        rows = con.execute(sql, args).fetchall()
        con.commit()
        return rows
    finally:
        con.close()


class Form(HTMLParser):
    """The fields a browser would post, the controls' ids and names, and the check-box labels."""

    def __init__(self, text):
        super().__init__(convert_charrefs=True)
        self.fields, self.ids, self.labels, self.options = {}, {}, {}, {}
        self.select = self.textarea = self.label = None
        self.feed(text)

    def handle_starttag(self, tag, attrs):
        a = dict(attrs)
        if 'id' in a and 'name' in a:
            self.ids[a['id']] = a
        if tag == 'input' and a.get('name') and a.get('type', 'text') not in ('submit', 'button', 'image', 'file'):
            if a.get('type') in ('checkbox', 'radio'):
                if 'checked' in a:
                    self.fields[a['name']] = a.get('value', 'on')
            else:
                self.fields[a['name']] = a.get('value', '')
        elif tag == 'select':
            self.select = a.get('name')
            self.options[self.select] = []
        elif tag == 'option' and self.select:
            self.options[self.select].append(a.get('value'))
            if 'selected' in a or self.select not in self.fields:
                self.fields[self.select] = a.get('value')
        elif tag == 'textarea':
            self.textarea = a.get('name')
            self.fields[self.textarea] = ''
        elif tag == 'label':
            self.label = a.get('for')

    def handle_endtag(self, tag):
        if tag == 'select':
            self.select = None
        elif tag == 'textarea':
            self.textarea = None
        elif tag == 'label':
            self.label = None

    def handle_data(self, data):
        if self.textarea:
            self.fields[self.textarea] += data.lstrip('\r\n') if not self.fields[self.textarea] else data
        elif self.label:
            self.labels.setdefault(self.label, '')
            self.labels[self.label] += data.strip()


class Browser:
    def __init__(self, base, collegecode='13'):
        self.http = requests.Session()
        self.show(self.http.get(base + '/login.aspx', params={'collegecode': collegecode, 'usercode': 'tester'}))
        self.url = self.response.url

    def show(self, response):
        error = re.sub(r'<style.*?</style>|<script.*?</script>|<[^>]+>', '', response.text, flags=re.S)
        error = re.sub(r'\s*\n\s*', '\n', error)[error.find('Application Exception'):][:1500]
        assert response.status_code == 200 and 'Application Exception' not in response.text, error
        self.response, self.html = response, response.text
        self.form = Form(self.html)

    def name(self, ident):
        """The posted name of the control whose id is ident (or ends in _ident)."""
        for i, a in self.form.ids.items():
            if i == ident or i.endswith('_' + ident) or a['name'].endswith('$' + ident):
                return a['name']
        raise KeyError(ident)

    def item(self, listid, text):
        """The posted name of the check box labelled text in the CheckBoxList listid."""
        for i, label in self.form.labels.items():
            if label == text and re.search(r'(^|_)%s_\d+$' % listid, i):
                return self.form.ids[i]['name']
        raise KeyError((listid, text, self.form.labels))

    def items(self, listid):
        return [t for i, t in self.form.labels.items() if re.search(r'(^|_)%s_\d+$' % listid, i)]

    def ticked(self, listid):
        return [t for i, t in self.form.labels.items()
                if re.search(r'(^|_)%s_\d+$' % listid, i) and self.form.ids[i]['name'] in self.form.fields]

    def post(self, target='', argument='', fields=None, unset=(), button=None, files=None):
        data = dict(self.form.fields)
        data.update(fields or {})
        for name in unset:
            data.pop(name, None)
        data['__EVENTTARGET'], data['__EVENTARGUMENT'] = target, argument
        if button:
            data[self.name(button)] = 'x'
        self.show(self.http.post(self.url, data=data, files=files))
        return self

    def tick(self, listid, text, on=True):
        """Ticks (or unticks) an AutoPostBack list item, as a click does."""
        name = self.item(listid, text)
        value = [a for a in self.form.ids.values() if a['name'] == name][0].get('value', 'on')
        return self.post(name, fields={name: value} if on else None, unset=() if on else (name,))

    def check(self, ident, on=True):
        """Checks (or unchecks) an AutoPostBack check box or radio button."""
        name = self.name(ident)
        value = self.form.ids[[i for i in self.form.ids if i == ident or i.endswith('_' + ident)][0]].get('value', 'on')
        return self.post(name, fields={name: value} if on else None, unset=() if on else (name,))

    def select(self, ident, value):
        name = self.name(ident)
        return self.post(name, fields={name: value})

    def click(self, ident, **kw):
        return self.post(button=ident, **kw)

    def spread(self, ident, argument, **kw):
        return self.post(self.name_of_spread(ident), argument, **kw)

    def name_of_spread(self, ident):
        m = re.search(r"__doPostBack\('([^']*\$%s)'" % ident, self.html)
        return m.group(1) if m else 'ctl00$MainContent$' + ident

    def text(self, ident):
        m = re.search(r'<[^>]*id="[^"]*%s"[^>]*>(.*?)</' % ident, self.html, re.S)
        return m.group(1) if m else None

    def rows(self, ident):
        """The data rows of a spread's table, as lists of cell texts or input values."""
        m = re.search(r'<table[^>]*id="[^"]*_%s"(.*?)</table>' % ident, self.html, re.S)
        if not m:
            return []
        out = []
        for tr in re.findall(r'<tr[^>]*>(.*?)</tr>', m.group(1), re.S):
            if "'Update'" in tr or '&#39;Update&#39;' in tr:
                continue
            cells = []
            for td in re.findall(r'<td[^>]*>(.*?)</td>', tr, re.S):
                v = re.search(r'value="([^"]*)"', td)
                cells.append(html.unescape(v.group(1) if v and 'type="text"' in td else re.sub(r'<[^>]+>', '', td)).strip())
            if cells:
                out.append(cells)
        return out


@pytest.fixture
def browser(site):
    return Browser(site)

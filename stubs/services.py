#!/usr/bin/env python3
"""Stand-in for the four SOAP servers that Locator talks to: the discovery, positioning,
location and collaboration services. It is not those servers; it answers their operations
in SOAP 1.1 RPC/encoded on in-memory data loaded from services.json beside it, and writes
nothing back. The positions in services.json stand in for the positioning device.

    python3 stubs/services.py    (listens on 127.0.0.1:8080, POST /axis/services/<service>)
"""
import json
import os
import threading
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

DATA = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'services.json')
SOAP = 'http://schemas.xmlsoap.org/soap/envelope/'
XSI = '{http://www.w3.org/2001/XMLSchema-instance}'
FIELDS = ('tagId', 'uuId', 'name', 'type', 'protocol', 'descriptionUrl', 'serviceUrl', 'owner')
VOID = object()

with open(DATA) as f:
    seed = json.load(f)
persons = seed['persons']
positions = seed['positions']
locations = seed['locations']
services = seed['services']
groups = {}
next_group = 1


# Discovery

def search(search_string):
    terms = [term.partition(':')[::2] for term in search_string.split()]
    return [s for s in services if all(s.get(field) == value for field, value in terms)]


def get_service(search_string):
    if any(term.startswith('protocol:') and term != 'protocol:ws' for term in search_string.split()):
        return 'Error: Unknown service protocol'
    found = search(search_string)
    if not found:
        return 'No matching services'
    return ' '.join(s['serviceUrl'] + ' ' + s['descriptionUrl'] for s in found)


def register(**record):
    if any(s['serviceUrl'] == record['serviceUrl'] for s in services):
        return False
    services.append({field: record.get(field) or '' for field in FIELDS})
    return True


def remove_service(remove_string):
    found = search(remove_string)
    for s in found:
        services.remove(s)
    return bool(found)


def info_about_service(url):
    return next(([s[field] for field in FIELDS] for s in services if url in (s['serviceUrl'], s['descriptionUrl'])), [])


# Positioning

def get_position(username):
    return [float(v) for v in positions[username]] if username in positions else None


def update_plugin_references():
    global positions
    with open(DATA) as f:
        positions = json.load(f)['positions']
    return VOID


# Location

def inside(longitude, latitude, location):
    xs, ys, hit = location['longitudes'], location['latitudes'], False
    for i in range(len(xs)):
        x1, y1, x2, y2 = xs[i - 1], ys[i - 1], xs[i], ys[i]
        if (y1 > latitude) != (y2 > latitude) and longitude < x1 + (latitude - y1) * (x2 - x1) / (y2 - y1):
            hit = not hit
    return hit


def get_location(longitude, latitude, altitude=None, margin=None):
    return next((l['name'] for l in locations if (altitude is None or abs(l['altitude'] - int(altitude)) <= int(margin))
                 and inside(float(longitude), float(latitude), l)), None)


def add_location(name, longitudes, latitudes, altitude):
    if any(l['name'] == name for l in locations) or len(longitudes) != len(latitudes) or len(longitudes) < 3:
        return False
    locations.append(dict(name=name, longitudes=[float(v) for v in longitudes],
                          latitudes=[float(v) for v in latitudes], altitude=int(altitude)))
    return True


def remove_location(name):
    found = [l for l in locations if l['name'] == name]
    for l in found:
        locations.remove(l)
    return bool(found)


# Collaboration

def create_group(username, name):
    global next_group
    group_id = 'ci%d' % next_group
    next_group += 1
    groups[group_id] = dict(name=name, persons=[username], services=[], files=[])
    return group_id


for group in seed['groups']:
    groups[create_group(group['members'][0], group['name'])]['persons'] = list(group['members'])


def remove_group(group_id, username):
    if group_id not in groups or username not in groups[group_id]['persons']:
        return False
    del groups[group_id]
    return True


def add_to(part, group_id, item):
    if group_id not in groups or item in groups[group_id][part]:
        return False
    groups[group_id][part].append(item)
    return True


def remove_from(part, group_id, item):
    if group_id not in groups or item not in groups[group_id][part]:
        return False
    groups[group_id][part].remove(item)
    return True


def part_of(part, group_id):
    return list(groups[group_id][part]) if group_id in groups else []


def each_once(items):
    return list(dict.fromkeys(items))


OPERATIONS = {
    ('pocketDiscoveryService', 'getService', 1): get_service,
    ('pocketDiscoveryService', 'registerService', 1): lambda url: register(descriptionUrl=url, serviceUrl=url),
    ('pocketDiscoveryService', 'registerService', 2):
        lambda tag_id, url: register(tagId=tag_id, descriptionUrl=url, serviceUrl=url),
    ('pocketDiscoveryService', 'registerService', 8): lambda *values: register(**dict(zip(FIELDS, values))),
    ('pocketDiscoveryService', 'registerDiscoveryService', 1):
        lambda url: register(type='discovery', protocol='ws', serviceUrl=url),
    ('pocketDiscoveryService', 'removeService', 1): remove_service,
    ('pocketDiscoveryService', 'getInfoAboutService', 1): info_about_service,
    ('positioningService', 'getPosition', 1): get_position,
    ('positioningService', 'updatePluginReferences', 0): update_plugin_references,
    ('locationService', 'getLocation', 2): get_location,
    ('locationService', 'getLocation', 4): get_location,
    ('locationService', 'addLocation', 4): add_location,
    ('locationService', 'removeLocatoin', 1): remove_location,
    ('collaborationService', 'getPersonsCollaborationInstances', 1):
        lambda username: [i for i, g in groups.items() if username in g['persons']],
    ('collaborationService', 'getCollabInstName', 1): lambda i: groups[i]['name'] if i in groups else None,
    ('collaborationService', 'getAllPersonsInCollabInst', 1): lambda i: part_of('persons', i),
    ('collaborationService', 'createCollaborationInstance', 2): create_group,
    ('collaborationService', 'removeCollaborationInstance', 2): remove_group,
    ('collaborationService', 'addPersonToCollabInst', 2): lambda i, username: add_to('persons', i, username),
    ('collaborationService', 'removePersonFromCollabInst', 2): lambda i, username: remove_from('persons', i, username),
    ('collaborationService', 'addServiceToCollabInst', 2): lambda i, url: add_to('services', i, url),
    ('collaborationService', 'removeServiceFromCollabInst', 2): lambda i, url: remove_from('services', i, url),
    ('collaborationService', 'addFileToCollabInst', 4): lambda i, *file: add_to('files', i, list(file)),
    ('collaborationService', 'removeFileFromCollabInst', 4): lambda i, *file: remove_from('files', i, list(file)),
    ('collaborationService', 'getAllCollaborationInstances', 0): lambda: list(groups),
    ('collaborationService', 'getAllPersons', 0):
        lambda: each_once(list(persons) + [p for g in groups.values() for p in g['persons']]),
    ('collaborationService', 'getPersonsFullName', 1): lambda username: persons.get(username),
    ('collaborationService', 'getAllServicesInCollabInst', 1): lambda i: part_of('services', i),
    ('collaborationService', 'getAllServices', 0): lambda: each_once(u for g in groups.values() for u in g['services']),
    ('collaborationService', 'getAllFilesInCollabInst', 1): lambda i: ['/'.join(f) for f in part_of('files', i)],
    ('collaborationService', 'getPersonsFiles', 1):
        lambda username: [i + '/' + f[1] + '/' + f[2] for i, g in groups.items() for f in g['files'] if f[0] == username],
    ('collaborationService', 'getInfoAboutService', 1): info_about_service,
}


def value_of(element, body):
    """A parameter's value: None for nil, the item texts for an array (inline or by href), else its text."""
    href = element.get('href')
    if href:
        element = next(e for e in body if e.get('id') == href[1:])
    if element.get(XSI + 'nil') == 'true':
        return None
    if len(element):
        return [item.text or '' for item in element]
    return element.text or ''


def returned(op, value):
    tag = op + 'Return'
    if value is VOID:
        return ''
    if value is None:
        return '<%s xsi:nil="true"/>' % tag
    if isinstance(value, bool):
        return '<%s xsi:type="xsd:boolean">%s</%s>' % (tag, str(value).lower(), tag)
    if isinstance(value, list):
        kind = 'xsd:double' if any(isinstance(v, float) for v in value) else 'xsd:string'
        items = ''.join('<item>%s</item>' % escape(str(v)) for v in value)
        return '<%s xsi:type="soapenc:Array" soapenc:arrayType="%s[%d]">%s</%s>' % (tag, kind, len(value), items, tag)
    return '<%s xsi:type="xsd:string">%s</%s>' % (tag, escape(value), tag)


def envelope(content):
    return ('<?xml version="1.0" encoding="utf-8"?><soapenv:Envelope xmlns:soapenv="%s"'
            ' xmlns:soapenc="http://schemas.xmlsoap.org/soap/encoding/" xmlns:xsd="http://www.w3.org/2001/XMLSchema"'
            ' xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance"><soapenv:Body>%s</soapenv:Body></soapenv:Envelope>'
            % (SOAP, content)).encode('utf-8')


lock = threading.Lock()


class Handler(BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'

    def do_POST(self):
        try:
            body = ET.fromstring(self.rfile.read(int(self.headers['Content-Length']))).find('{%s}Body' % SOAP)
            call = body[0]
            namespace, op = call.tag[1:].split('}')
            args = [value_of(e, body) for e in call]
            key = (self.path.rsplit('/', 1)[-1], op, len(args))
            if key not in OPERATIONS:
                raise LookupError('No operation %s with %d parameters at %s' % (op, len(args), self.path))
            with lock:
                value = OPERATIONS[key](*args)
            status, content = 200, '<ns:%sResponse xmlns:ns="%s">%s</ns:%sResponse>' % (
                op, escape(namespace, {'"': '&quot;'}), returned(op, value), op)
        except Exception as e:
            status, content = 500, ('<soapenv:Fault><faultcode>soapenv:Server</faultcode><faultstring>%s</faultstring>'
                                    '<detail/></soapenv:Fault>' % escape(str(e)))
        data = envelope(content)
        self.send_response(status)
        self.send_header('Content-Type', 'text/xml; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == '__main__':
    ThreadingHTTPServer(('127.0.0.1', 8080), Handler).serve_forever()
